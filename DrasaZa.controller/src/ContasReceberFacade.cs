/*
 * Reads and writes receivables invoices (ContasReceber) in SQL Server, mostly through stored
 * procedures, behind one shared object reached through Instance. Read methods work in one of two
 * ways. Some stream rows through a NullableDataReader into ContasReceber objects. Others fill a
 * DataSet through a SqlDataAdapter whose filters are added by name and mostly sent as DBNull when
 * absent. Write methods fill the per-thread SqlParameter array with typed parameters, pass it with
 * a connection from DataConexao to DataExecuteScalar, and return the procedure's scalar as text;
 * cancelling and full settlement only set the status and reuse the full save. The first touch of
 * the class also runs index maintenance on the Contas_Receber table before any call proceeds.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Has no public constructor, so callers share the one instance through Instance; the class
    /// keeps no per-call state in instance fields, only the two thread-static fields below.
    /// </summary>
    public class ContasReceberFacade
    {
        /// <summary>
        /// Created eagerly. Because a static constructor exists, this runs on the first touch of
        /// the class, which also triggers the index maintenance in the private constructor.
        /// </summary>
        private static readonly ContasReceberFacade objContasReceberFacade = new ContasReceberFacade();
        /// <summary>
        /// Because of ThreadStatic, each thread has its own copy of this array, starting as null on
        /// every new thread. Each method that uses it assigns a new array before filling it, so a
        /// value left over from an earlier call on the same thread is never read.
        /// </summary>
        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;
        /// <summary>
        /// Per-thread holder for the open reader used by ListContasReceber and
        /// BuscaMaxSeqArquivoRem. Each of those methods assigns it and closes it in its own finally
        /// block, so the reader never outlives the call that opened it.
        /// </summary>
        [ThreadStatic]
        private static NullableDataReader dr;

        /// <summary>
        /// An explicit static constructor, even an empty one, makes type initialization happen on
        /// first access rather than at a time the runtime chooses.
        /// </summary>
        static ContasReceberFacade()
        {

        }

        /// <summary>
        /// Runs once per process. It reorganizes and then rebuilds every index on Contas_Receber
        /// before the first data call returns. On a large table this delays that first call and
        /// locks the table while it runs.
        /// </summary>
        private ContasReceberFacade()
        {
            // The connection string comes from the shared DataConexao object, so the maintenance
            // runs against the same database as every later data call.
            string strConnection = DataConexao.Instance.StrConnectionString;
            try
            {
                // The using block closes the connection when the block ends, even when one of the
                // ALTER INDEX statements throws and control jumps to the catch below.
                using (SqlConnection con = new SqlConnection(strConnection))
                {
                    // The connection must be open before ExecuteNonQuery. SqlCommand does not open
                    // it on its own, unlike the SqlDataAdapter.Fill calls used by the report
                    // methods further down.
                    con.Open();
                    // REORGANIZE runs first; the REBUILD below then rewrites the indexes with fill
                    // factor 80, leaving 20% free space in each page.
                    string query1 = "ALTER INDEX ALL ON dbo.Contas_Receber REORGANIZE";
                    // No CommandTimeout is set, so the SqlCommand default of 30 seconds applies.
                    // If the table is large enough for the statement to run longer, it throws, and
                    // the catch below swallows it.
                    SqlCommand sqlCommand1 = new SqlCommand(query1, con);
                    sqlCommand1.ExecuteNonQuery();

                    // STATISTICS_NORECOMPUTE = ON turns off automatic statistics updates for these
                    // indexes after the rebuild.
                    query1 = "ALTER INDEX ALL ON dbo.Contas_Receber REBUILD WITH (FILLFACTOR = 80, SORT_IN_TEMPDB = ON, STATISTICS_NORECOMPUTE = ON)";
                    // A second command is needed because the query text changed. It runs on the
                    // same open connection, strictly after the REORGANIZE has finished.
                    SqlCommand sqlCommand2 = new SqlCommand(query1, con);
                    sqlCommand2.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Any failure here is only written to the console and swallowed, so the singleton
                // is still created and later calls go ahead without the maintenance.
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Always returns the single object created by the static field initializer. Reading this
        /// property is what first runs the maintenance in the private constructor.
        /// </summary>
        public static ContasReceberFacade Instance
        {
            get
            {
                return objContasReceberFacade;
            }
        }

        /// <summary>
        /// Returns one invoice object per row from PR_CONTAS_RECEBER_LISTA. An empty result gives
        /// an empty list, never null.
        /// </summary>
        public List<ContasReceber> ListContasReceber(ContasReceber objVO)
        {
            // Created before the try, so the method has a list to return even when no row is read.
            // On any exception nothing is returned, because the catch passes the exception on.
            List<ContasReceber> ListContasReceber = new List<ContasReceber>();
            try
            {
                // The array length must equal the number of parameters set below. An unfilled slot
                // would reach the command as null.
                objSqlParameter = new SqlParameter[48];
                // VarChar parameters here get no Size, so SqlClient sizes each one from its
                // value's length at run time. When a property is null, Value is null rather than
                // DBNull.Value; SqlClient then sends no value for that parameter, and the
                // procedure's declared default applies.
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;
                objSqlParameter[1] = new SqlParameter("@fk_nf", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_nf;
                objSqlParameter[2] = new SqlParameter("@fk_cod_clie", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.fk_cod_clie;
                // For an Int parameter, a null property value is also left as a plain null, with
                // the same no-value result as above. A non-null value must fit in a 32-bit
                // integer.
                objSqlParameter[3] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_emp;
                // SqlDbType.DateTime covers only 1753-01-01 through 9999-12-31. A value outside
                // that range, such as DateTime.MinValue, makes the command fail when it runs.
                objSqlParameter[4] = new SqlParameter("@data_emissao", SqlDbType.DateTime);
                objSqlParameter[4].Value = objVO.data_emissao;
                objSqlParameter[5] = new SqlParameter("@data_vencimento", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.data_vencimento;
                // SqlDbType.Char has no Size set, so the fixed length is taken from the value. A
                // one-character status is sent as one character.
                objSqlParameter[6] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.status;
                objSqlParameter[7] = new SqlParameter("@nome_fant_clie", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.nome_fant_clie;
                // listar_vencidas is passed straight through. What each of its values does to the
                // result is decided inside PR_CONTAS_RECEBER_LISTA.
                objSqlParameter[8] = new SqlParameter("@listar_vencidas", SqlDbType.Char);
                objSqlParameter[8].Value = objVO.listar_vencidas;
                // The property is named data_vencto_ini, but the procedure parameter is
                // @data_venc_ini. ListaContasReceberDS uses the same pairing, so a rename must
                // change both places.
                objSqlParameter[9] = new SqlParameter("@data_venc_ini", SqlDbType.DateTime);
                objSqlParameter[9].Value = objVO.data_vencto_ini;
                objSqlParameter[10] = new SqlParameter("@data_venc_fim", SqlDbType.DateTime);
                objSqlParameter[10].Value = objVO.data_vencto_fim;
                objSqlParameter[11] = new SqlParameter("@nosso_numero", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.nosso_numero;
                objSqlParameter[12] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.cod_dupl;
                objSqlParameter[13] = new SqlParameter("@fk_cod_pedido", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.fk_cod_pedido;
                objSqlParameter[14] = new SqlParameter("@seq_banco", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.seq_banco;
                objSqlParameter[15] = new SqlParameter("@data_pagto_ini", SqlDbType.DateTime);
                objSqlParameter[15].Value = objVO.data_pagto_ini;
                objSqlParameter[16] = new SqlParameter("@data_pagto_fim", SqlDbType.DateTime);
                objSqlParameter[16].Value = objVO.data_pagto_fim;
                objSqlParameter[17] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.fk_cod_cc;
                objSqlParameter[18] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.fk_sub_cod_cc;
                objSqlParameter[19] = new SqlParameter("@pendente_remessa", SqlDbType.Char);
                objSqlParameter[19].Value = objVO.pendente_remessa;
                // numr_dupl_com_like is sent as a separate parameter from @numr_dupl in slot 0.
                // How a pattern in it is matched is left to the procedure.
                objSqlParameter[20] = new SqlParameter("@numr_dupl_com_like", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.numr_dupl_com_like;
                objSqlParameter[21] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[21].Value = objVO.fk_cod_tipo_doc;
                // The relacao_ parameters carry several keys packed into one VarChar. Their
                // separator and layout must match what the procedure parses.
                objSqlParameter[22] = new SqlParameter("@relacao_numr_dupl", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.relacao_numr_dupl;
                objSqlParameter[23] = new SqlParameter("@relacao_cod_dupl", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.relacao_cod_dupl;
                objSqlParameter[24] = new SqlParameter("@data_remessa_ini", SqlDbType.DateTime);
                objSqlParameter[24].Value = objVO.data_remessa_ini;
                objSqlParameter[25] = new SqlParameter("@data_remessa_fim", SqlDbType.DateTime);
                objSqlParameter[25].Value = objVO.data_remessa_fim;
                objSqlParameter[26] = new SqlParameter("@status_remessa", SqlDbType.Char);
                objSqlParameter[26].Value = objVO.status_remessa;
                // Both amount bounds are declared Decimal without Precision or Scale. SqlClient
                // derives the precision and scale from each value at run time.
                objSqlParameter[27] = new SqlParameter("@valor_receber_ini", SqlDbType.Decimal);
                objSqlParameter[27].Value = objVO.valor_receber_ini;
                objSqlParameter[28] = new SqlParameter("@valor_receber_fim", SqlDbType.Decimal);
                objSqlParameter[28].Value = objVO.valor_receber_fim;
                objSqlParameter[29] = new SqlParameter("@data_emissao_ini", SqlDbType.DateTime);
                objSqlParameter[29].Value = objVO.data_emissao_ini;
                objSqlParameter[30] = new SqlParameter("@data_emissao_fim", SqlDbType.DateTime);
                objSqlParameter[30].Value = objVO.data_emissao_fim;
                objSqlParameter[31] = new SqlParameter("@ocultar_cancelados", SqlDbType.Char);
                objSqlParameter[31].Value = objVO.ocultar_cancelados;
                objSqlParameter[32] = new SqlParameter("@id_cta_receber", SqlDbType.Int);
                objSqlParameter[32].Value = objVO.id_cta_receber;
                objSqlParameter[33] = new SqlParameter("@fk_serie_nf", SqlDbType.Char);
                objSqlParameter[33].Value = objVO.fk_serie_nf;
                objSqlParameter[34] = new SqlParameter("@numero_documento", SqlDbType.VarChar);
                objSqlParameter[34].Value = objVO.numero_documento;
                objSqlParameter[35] = new SqlParameter("@fk_id_nf_serv", SqlDbType.Int);
                objSqlParameter[35].Value = objVO.fk_id_nf_serv;
                objSqlParameter[36] = new SqlParameter("@fk_id_pre_nota_serv", SqlDbType.Int);
                objSqlParameter[36].Value = objVO.fk_id_pre_nota_serv;
                objSqlParameter[37] = new SqlParameter("@listar_nfse_nao_autorizada", SqlDbType.Char);
                objSqlParameter[37].Value = objVO.listar_nfse_nao_autorizada;
                objSqlParameter[38] = new SqlParameter("@fk_id_recibo_aluguel", SqlDbType.Int);
                objSqlParameter[38].Value = objVO.fk_id_recibo_aluguel;
                objSqlParameter[39] = new SqlParameter("@relacao_tipo_documento", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacao_tipo_documento;
                objSqlParameter[40] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.criado_por;
                objSqlParameter[41] = new SqlParameter("@listar_prox_sequencia_remessa", SqlDbType.Char);
                objSqlParameter[41].Value = objVO.listar_prox_sequencia_remessa;
                objSqlParameter[42] = new SqlParameter("@fk_id_tipo_pagto", SqlDbType.Int);
                objSqlParameter[42].Value = objVO.fk_id_tipo_pagto;
                objSqlParameter[43] = new SqlParameter("@numr_controle_banco", SqlDbType.Int);
                objSqlParameter[43].Value = objVO.numr_controle_banco;
                objSqlParameter[44] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[44].Value = objVO.fk_adm_cli;
                objSqlParameter[44] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[44].Value = objVO.fk_adm_cli;
                objSqlParameter[45] = new SqlParameter("@tratar_competencia", SqlDbType.Int);
                // true and false become 1 and 0 because the parameter is declared Int.
                objSqlParameter[45].Value = objVO.tratar_competencia ? 1 : 0;
                // dias_filtro is sent as a plain Int. Its meaning is applied inside the procedure.
                objSqlParameter[46] = new SqlParameter("@dias_filtro", SqlDbType.Int);
                objSqlParameter[46].Value = objVO.dias_filtro;
                // Slot 47 is the last one filled, matching the array length of 48 set above.
                objSqlParameter[47] = new SqlParameter("@fk_id_cheque", SqlDbType.Int);
                objSqlParameter[47].Value = objVO.fk_id_cheque;


                // The reader is kept in a per-thread field, and the finally block below closes that
                // field.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CONTAS_RECEBER_LISTA", objSqlParameter);
                // Read returns false at once when the procedure yields no rows, so the loop body
                // never runs and the empty list is returned.
                while (dr.Read())
                {
                    // Each row is mapped on its own. If a column read outside a try in
                    // PopulateObjectReader is missing, the first row throws, the partly built list
                    // is dropped, and the finally still closes the reader.
                    ListContasReceber.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {

                // Passes the caller whatever the reader or the mapping threw. The finally block
                // below runs before the exception leaves the method.
                throw ex;

            }

            finally
            {
                // Closing here releases the reader and its connection whether the loop finished or
                // threw.
                dr.Close();
                // Dispose follows Close, so the reader's resources are released in this finally
                // and not left for the garbage collector.
                dr.Dispose();
            }

            // Reached only when the loop completed. The list holds rows in the order the procedure
            // returned them.
            return ListContasReceber;
        }

        /// <summary>
        /// Fills the report dataset from PR_REL_CONTAS_RECEBER. Null filters are sent as SQL NULL,
        /// which the procedure is left to treat as "no filter".
        /// </summary>
        public DataSet ListaContasReceber(ContasReceber objVO)
        {
            // Fill adds one DataTable per result set the procedure returns, named Table, Table1
            // and so on. A result set with no rows still yields a table with its columns and zero
            // rows.
            DataSet ds = new DataSet();
            // Each report method opens its own SqlConnection from this string instead of using
            // obterConnection, so nothing is shared with the DataExecuteScalar calls.
            string strConnection = DataConexao.Instance.StrConnectionString;
            try
            {
                // The connection is never opened here. SqlDataAdapter.Fill opens a closed
                // connection and closes it again when it finishes.
                using (SqlConnection sqlConn = new SqlConnection(strConnection))
                {

                    // Disposing the command at the end of the block also ends its use by the
                    // adapter, which only refers to it through SelectCommand.
                    using (SqlCommand cmdText = new SqlCommand("PR_REL_CONTAS_RECEBER", sqlConn))
                    {
                        // With CommandType.StoredProcedure, SqlClient binds parameters by name.
                        // The order of the AddWithValue calls below does not have to follow the
                        // procedure's parameter order.
                        cmdText.CommandType = CommandType.StoredProcedure;

                        // The adapter is built empty and given the command below, so Fill uses the
                        // parameters collected on cmdText.
                        using (SqlDataAdapter sqlDA = new SqlDataAdapter())
                        {
                            sqlDA.SelectCommand = cmdText;
                            // Sent as-is. Unlike the filters below, a null company code is not
                            // turned into DBNull here.
                            sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            // A null client code becomes SQL NULL, which PR_REL_CONTAS_RECEBER is
                            // left to treat as "all clients".
                            if (objVO.fk_cod_clie != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            // Only null is mapped to DBNull here. A bank sequence of 0 is sent as
                            // 0, unlike ListaContasReceberDS.
                            if (objVO.seq_banco != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@seq_banco", objVO.seq_banco);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@seq_banco", DBNull.Value);
                            }

                            if (objVO.data_emissao_ini != null)
                            {
                                // "yyyyMMdd" (2024-03-05 becomes "20240305") is a string SQL
                                // Server reads the same way under any language setting.
                                // AddWithValue sends it as text, not as a date.
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_ini", DateTime.Parse(objVO.data_emissao_ini.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_ini", DBNull.Value);
                            }
                            // Same text round trip as the start date. For example, a value of
                            // 2024-03-31 23:59 reaches the procedure as "20240331", so the time is
                            // lost and any end-of-day handling is up to the procedure.
                            if (objVO.data_emissao_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_fim", DateTime.Parse(objVO.data_emissao_fim.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_fim", DBNull.Value);
                            }


                            // The due-date bounds follow the same rule: text in yyyyMMdd when
                            // present, SQL NULL when absent. A value the current culture cannot
                            // parse throws FormatException before Fill runs.
                            if (objVO.data_vencto_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DateTime.Parse(objVO.data_vencto_ini.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DBNull.Value);
                            }

                            if (objVO.data_vencto_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DateTime.Parse(objVO.data_vencto_fim.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DBNull.Value);
                            }


                            // Only null maps to NULL here; an empty string reaches the procedure
                            // as an empty string, unlike ListaContasReceberDS, which treats "" as
                            // absent for this flag.
                            if (objVO.listar_vencidas != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@listar_vencidas", objVO.listar_vencidas);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@listar_vencidas", DBNull.Value);
                            }
                            // emite_boleto is a filter only in this report method. The other list
                            // methods do not send it.
                            if (objVO.emite_boleto != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@emite_boleto", objVO.emite_boleto);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@emite_boleto", DBNull.Value);
                            }
                            // Tested only against null, so an empty status is sent as "" and
                            // filters on it, unlike ListaContasReceberDS.
                            if (objVO.status != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }

                            // ocultar_cancelados is passed through as given, and AddWithValue
                            // infers its SQL type from the runtime value.
                            if (objVO.ocultar_cancelados != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@ocultar_cancelados", objVO.ocultar_cancelados);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@ocultar_cancelados", DBNull.Value);
                            }
                            // All ten parameters must be added before this call. A parameter the
                            // procedure requires but does not receive makes Fill throw.
                            sqlDA.Fill(ds);
                        }
                    }


                }

            }
            catch (Exception ex)
            {

                throw ex;

            }

            // The caller reads the results from ds.Tables; the method does not name tables or
            // check that any were returned.
            return ds;
        }


        /// <summary>
        /// Same filters as ListContasReceber, but returned as a DataSet. Each parameter is added
        /// only through AddWithValue, so its SQL type follows the runtime value.
        /// </summary>
        public DataSet ListaContasReceberDS(ContasReceber objVO)
        {
            // Filled from PR_CONTAS_RECEBER_LISTA, the same procedure ListContasReceber reads, so
            // its column names match the ones PopulateObjectReader expects.
            DataSet ds = new DataSet();
            string strConnection = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(strConnection))
                {

                    // The parameter set must track the one in ListContasReceber. A new procedure
                    // parameter has to be added in both methods, or one of them will stop sending
                    // it.
                    using (SqlCommand cmdText = new SqlCommand("PR_CONTAS_RECEBER_LISTA", sqlConn))
                    {
                        cmdText.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDA = new SqlDataAdapter())
                        {
                            sqlDA.SelectCommand = cmdText;


                            // Only null becomes NULL here, so an empty numr_dupl is sent as ""
                            // while fk_nf just below treats "" as absent.
                            if (objVO.numr_dupl != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@numr_dupl", objVO.numr_dupl);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@numr_dupl", DBNull.Value);
                            }




                            // For this field an empty string also becomes NULL. Fields tested only
                            // against null send "" as an actual filter value.
                            if (!String.IsNullOrEmpty(objVO.fk_nf))
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_nf", objVO.fk_nf);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_nf", DBNull.Value);
                            }

                            if (objVO.fk_cod_clie != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            // Here a null company is sent as SQL NULL, unlike the report methods
                            // that pass fk_cod_emp without this check.
                            if (objVO.fk_cod_emp != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }

                            // The single-date filters are sent as yyyyMMdd text, while the range
                            // filters further down pass the raw value. The procedure receives text
                            // for one group and a typed value for the other.
                            if (objVO.data_emissao != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao", DateTime.Parse(objVO.data_emissao.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao", DBNull.Value);
                            }

                            // The due date gets the same text conversion; a value the current
                            // culture cannot parse throws FormatException and stops the call.
                            if (objVO.data_vencimento != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencimento", DateTime.Parse(objVO.data_vencimento.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencimento", DBNull.Value);
                            }
                            // An empty status means "no status filter", the same as null.
                            if (!String.IsNullOrEmpty(objVO.status))
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }

                            // The client's trade-name filter is sent as given; any partial
                            // matching is done by the procedure.
                            if (objVO.nome_fant_clie != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", objVO.nome_fant_clie);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", DBNull.Value);
                            }
                            // listar_vencidas is checked with IsNullOrEmpty here, so an empty flag
                            // means no filter, unlike the null-only test in ListaContasReceber.
                            if (!String.IsNullOrEmpty(objVO.listar_vencidas))
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@listar_vencidas", objVO.listar_vencidas);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@listar_vencidas", DBNull.Value);
                            }


                            if (objVO.data_vencto_ini != null)
                            {
                                // Passed as the raw value, not as a yyyyMMdd string, so
                                // AddWithValue infers the SQL type from the property's runtime
                                // type and keeps any time of day.
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_venc_ini", objVO.data_vencto_ini);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_venc_ini", DBNull.Value);
                            }


                            // The end of the due range is raw like its start, so a time of day on
                            // it is kept and compared as stored.
                            if (objVO.data_vencto_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_venc_fim", objVO.data_vencto_fim);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_venc_fim", DBNull.Value);
                            }

                            // An empty nosso_numero counts as absent here. The retentions report
                            // sends "" as a value.
                            if (!String.IsNullOrEmpty(objVO.nosso_numero))
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@nosso_numero", objVO.nosso_numero);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@nosso_numero", DBNull.Value);
                            }

                            // cod_dupl goes in with whatever SQL type AddWithValue infers from its
                            // runtime value.
                            if (objVO.cod_dupl != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@cod_dupl", objVO.cod_dupl);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@cod_dupl", DBNull.Value);
                            }

                            if (objVO.fk_cod_pedido != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_pedido", objVO.fk_cod_pedido);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_pedido", DBNull.Value);
                            }
                            // A bank sequence of 0 is treated like null, so 0 means "any bank"
                            // here. The other list methods send 0 as a real filter value.
                            if ((objVO.seq_banco != null) && (objVO.seq_banco != 0))
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@seq_banco", objVO.seq_banco);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@seq_banco", DBNull.Value);
                            }

                            // The payment-date range is sent unformatted, so AddWithValue infers
                            // the type from the property and any time of day is kept.
                            if (objVO.data_pagto_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_pagto_ini", objVO.data_pagto_ini);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_pagto_ini", DBNull.Value);
                            }

                            if (objVO.data_pagto_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_pagto_fim", objVO.data_pagto_fim);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_pagto_fim", DBNull.Value);
                            }

                            // Both cost-centre codes treat "" as no filter, so a cleared text box
                            // does not narrow the list to an empty code.
                            if (!String.IsNullOrEmpty(objVO.fk_cod_cc))
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }

                            if (!String.IsNullOrEmpty(objVO.fk_sub_cod_cc))
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }


                            // pendente_remessa is null-checked only; an empty value still reaches
                            // the procedure as "".
                            if (objVO.pendente_remessa != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@pendente_remessa", objVO.pendente_remessa);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@pendente_remessa", DBNull.Value);
                            }

                            // Sent alongside @numr_dupl; whether both are applied together is the
                            // procedure's choice.
                            if (objVO.numr_dupl_com_like != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@numr_dupl_com_like", objVO.numr_dupl_com_like);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@numr_dupl_com_like", DBNull.Value);
                            }
                            // fk_cod_tipo_doc is forwarded as is when present.
                            if (objVO.fk_cod_tipo_doc != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo_doc", objVO.fk_cod_tipo_doc);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo_doc", DBNull.Value);
                            }
                            // The two relacao_ filters carry lists packed into one string, in the
                            // layout the procedure parses; null means no list.
                            if (objVO.relacao_numr_dupl != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@relacao_numr_dupl", objVO.relacao_numr_dupl);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@relacao_numr_dupl", DBNull.Value);
                            }
                            if (objVO.relacao_cod_dupl != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@relacao_cod_dupl", objVO.relacao_cod_dupl);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@relacao_cod_dupl", DBNull.Value);
                            }

                            // The remittance-date range is sent raw, like the payment range.
                            if (objVO.data_remessa_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_remessa_ini", objVO.data_remessa_ini);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_remessa_ini", DBNull.Value);
                            }

                            if (objVO.data_remessa_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_remessa_fim", objVO.data_remessa_fim);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_remessa_fim", DBNull.Value);
                            }
                            // status_remessa is forwarded as given when not null.
                            if (objVO.status_remessa != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@status_remessa", objVO.status_remessa);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@status_remessa", DBNull.Value);
                            }
                            // The amount bounds keep their runtime type through AddWithValue, so
                            // no Decimal precision is fixed here.
                            if (objVO.valor_receber_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@valor_receber_ini", objVO.valor_receber_ini);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@valor_receber_ini", DBNull.Value);
                            }

                            if (objVO.valor_receber_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@valor_receber_fim", objVO.valor_receber_fim);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@valor_receber_fim", DBNull.Value);
                            }

                            // The same property is sent as yyyyMMdd text by ListaContasReceber but
                            // as its raw value here, so the two methods can compare emission dates
                            // differently.
                            if (objVO.data_emissao_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_ini", objVO.data_emissao_ini);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_ini", DBNull.Value);
                            }
                            if (objVO.data_emissao_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_fim", objVO.data_emissao_fim);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_fim", DBNull.Value);
                            }

                            // ocultar_cancelados is null-checked only, as in the report method.
                            if (objVO.ocultar_cancelados != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@ocultar_cancelados", objVO.ocultar_cancelados);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@ocultar_cancelados", DBNull.Value);
                            }
                            // id_cta_receber narrows the list to one invoice when set.
                            if (objVO.id_cta_receber != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@id_cta_receber", objVO.id_cta_receber);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@id_cta_receber", DBNull.Value);
                            }
                            // An empty series counts as absent here, unlike the retentions report,
                            // which tests only for null.
                            if (!String.IsNullOrEmpty(objVO.fk_serie_nf))
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_serie_nf", objVO.fk_serie_nf);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_serie_nf", DBNull.Value);
                            }
                            // numero_documento is forwarded when not null.
                            if (objVO.numero_documento != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@numero_documento", objVO.numero_documento);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@numero_documento", DBNull.Value);
                            }
                            // From here on, the parameter names are written without the leading @.
                            if (objVO.fk_id_nf_serv != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_id_nf_serv", objVO.fk_id_nf_serv);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_id_nf_serv", DBNull.Value);
                            }
                            if (objVO.fk_id_pre_nota_serv != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_id_pre_nota_serv", objVO.fk_id_pre_nota_serv);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_id_pre_nota_serv", DBNull.Value);
                            }
                            // listar_nfse_nao_autorizada is a flag passed through; its effect is
                            // set by the procedure.
                            if (objVO.listar_nfse_nao_autorizada != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("listar_nfse_nao_autorizada", objVO.listar_nfse_nao_autorizada);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("listar_nfse_nao_autorizada", DBNull.Value);
                            }
                            if (objVO.fk_id_recibo_aluguel != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_id_recibo_aluguel", objVO.fk_id_recibo_aluguel);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_id_recibo_aluguel", DBNull.Value);
                            }
                            // relacao_tipo_documento is another packed list, forwarded unchanged.
                            if (objVO.relacao_tipo_documento != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("relacao_tipo_documento", objVO.relacao_tipo_documento);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("relacao_tipo_documento", DBNull.Value);
                            }
                            // criado_por filters by the creating user when set.
                            if (objVO.criado_por != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("criado_por", objVO.criado_por);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("criado_por", DBNull.Value);
                            }
                            // The flag is passed through as given; what it selects is defined by
                            // the procedure.
                            if (objVO.listar_prox_sequencia_remessa != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("listar_prox_sequencia_remessa", objVO.listar_prox_sequencia_remessa);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("listar_prox_sequencia_remessa", DBNull.Value);
                            }
                            // fk_id_tipo_pagto is forwarded when not null.
                            if (objVO.fk_id_tipo_pagto != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_id_tipo_pagto", objVO.fk_id_tipo_pagto);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_id_tipo_pagto", DBNull.Value);
                            }
                            // numr_controle_banco is forwarded when not null.
                            if (objVO.numr_controle_banco != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("numr_controle_banco", objVO.numr_controle_banco);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("numr_controle_banco", DBNull.Value);
                            }
                            // fk_adm_cli is forwarded when not null.
                            if (objVO.fk_adm_cli != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_adm_cli", DBNull.Value);
                            }
                            // The bool has no null state, so this filter is always sent, as 1 or
                            // 0.
                            if (objVO.tratar_competencia)
                                sqlDA.SelectCommand.Parameters.AddWithValue("tratar_competencia", 1);
                            else
                                sqlDA.SelectCommand.Parameters.AddWithValue("tratar_competencia", 0);
                            // dias_filtro is null-checked here. ListContasReceber assigns it
                            // directly to a typed Int parameter.
                            if (objVO.dias_filtro != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("dias_filtro", objVO.dias_filtro);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("dias_filtro", DBNull.Value);
                            }

                            // fk_id_cheque is the last filter added, matching slot 47 in
                            // ListContasReceber.
                            if (objVO.fk_id_cheque != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_id_cheque", objVO.fk_id_cheque);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("fk_id_cheque", DBNull.Value);
                            }

                            // One Fill runs the procedure with about fifty named parameters. A
                            // procedure parameter missing from this list makes the call fail
                            // unless the procedure declares a default for it.
                            sqlDA.Fill(ds);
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
        /// Fills the receivables map for one company between two due dates; null dates are sent as
        /// SQL NULL.
        /// </summary>
        public DataSet ListaMapaContasReceber(ContasReceber objVO)
        {
            // Returned empty only when the procedure yields no result set; on any error the
            // exception is passed on and nothing is returned.
            DataSet ds = new DataSet();
            string strConnection = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(strConnection))
                {

                    // PR_REL_MAPA_CONTAS_RECEBER receives only company, client and due-date
                    // bounds.
                    using (SqlCommand cmdText = new SqlCommand("PR_REL_MAPA_CONTAS_RECEBER", sqlConn))
                    {
                        cmdText.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDA = new SqlDataAdapter())
                        {
                            sqlDA.SelectCommand = cmdText;
                            // A null company code is not mapped to DBNull here.
                            sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            // A null client is sent as SQL NULL, for the procedure to treat as
                            // "all clients".
                            if (objVO.fk_cod_clie != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }

                            // Dates go in as yyyyMMdd text. For example, a start of 1 March 2024
                            // is sent as "20240301" whatever the server's language setting.
                            if (objVO.data_vencto_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DateTime.Parse(objVO.data_vencto_ini.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DBNull.Value);
                            }

                            if (objVO.data_vencto_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DateTime.Parse(objVO.data_vencto_fim.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DBNull.Value);
                            }

                            // The connection opened by Fill is closed again before the using
                            // blocks end.
                            sqlDA.Fill(ds);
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
        /// Builds one invoice from the current reader row. Columns read outside a try must exist in
        /// every result set that uses this method: numr_dupl, fk_cod_clie, fk_cod_emp,
        /// data_vencimento, valor_receber, fk_cod_plano, cod_dupl, fk_cheque_grupo and num_cheque.
        /// All other columns are optional.
        /// </summary>
        private ContasReceber PopulateObjectReader(NullableDataReader dr)
		{
            // Starts from a fresh object, so any property whose column is absent or DBNull keeps
            // the default the ContasReceber type gives it.
            ContasReceber objContasReceber = new ContasReceber();

            // numr_dupl is read outside a try, so a result set without this column fails the whole
            // row.
            objContasReceber.numr_dupl = UtilitarioDBNull.Instance.DBNullString(dr["numr_dupl"]);

            // Each try/catch lets procedures that return fewer columns share this mapper. A
            // missing column leaves the property at its default instead of failing the row.
            try { objContasReceber.fk_nf = UtilitarioDBNull.Instance.DBNullString(dr["fk_nf"]); }
            catch { }




            // Client and company codes are also read without a try, so both columns must be in
            // every result set mapped here.
            objContasReceber.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_clie"]);
            objContasReceber.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);

            try { objContasReceber.data_emissao = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_emissao"]); }
            catch { }

            // data_vencimento is read directly; a missing column throws out of the method.
            objContasReceber.data_vencimento = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_vencimento"]);
            try { objContasReceber.data_pagamento = UtilitarioDBNull.Instance.DBNullDateTime1(dr["data_pagamento"]); }
            catch { }

            // The DBNull check keeps valor_receber at its default for a NULL amount. Converting
            // DBNull would otherwise fail.
            if (!(dr["valor_receber"]).Equals(DBNull.Value))
            {
                objContasReceber.valor_receber = Convert.ToDouble((dr["valor_receber"]).ToString());
            }


            try
            {

                // Same conversion for juros. This one is inside a try, so a missing column leaves
                // it at its default.
                if (!(dr["juros"]).Equals(DBNull.Value))
                {
                    objContasReceber.juros = Convert.ToDouble((dr["juros"]).ToString());
                }

            } catch { }

            try
            {

                if (!(dr["desconto"]).Equals(DBNull.Value))
                {
                    objContasReceber.desconto = Convert.ToDouble((dr["desconto"]).ToString());
                }
            }
            catch { }
            // A missing status column leaves status unset; callers reading status must allow for
            // that.
            try { objContasReceber.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]); }
            catch { }

            try { objContasReceber.obs = UtilitarioDBNull.Instance.DBNullString(dr["obs"]); }
            catch { }

            try { objContasReceber.data_remessa = UtilitarioDBNull.Instance.DBNullDateTime1(dr["data_remessa"]); }
            catch { }
            try { objContasReceber.numr_controle_banco = UtilitarioDBNull.Instance.DBNullInt1(dr["numr_controle_banco"]); }
            catch { }
            try { objContasReceber.tipo_pagto = UtilitarioDBNull.Instance.DBNullString(dr["tipo_pagto"]); }
            catch { }

            // fk_cod_plano is read without a try, so every mapped result set must include it.
            objContasReceber.fk_cod_plano = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_plano"]);
            try { objContasReceber.dt_cancelamento = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_cancelamento"]); }
            catch { }
            try { objContasReceber.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]); }
            catch { }
            try { objContasReceber.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_alteracao"]); }
            catch { }
            try { objContasReceber.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]); }
            catch { }
            try { objContasReceber.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]); }
            catch { }
            try { objContasReceber.cancelado_por = UtilitarioDBNull.Instance.DBNullString(dr["cancelado_por"]); }
            catch { }
            try { objContasReceber.emite_boleto = UtilitarioDBNull.Instance.DBNullString(dr["emite_boleto"]); }
            catch { }
            // Wrapped in try like the other optional columns, so dia_vencto and seq_banco keep
            // their defaults when absent.
            try { objContasReceber.dia_vencto = UtilitarioDBNull.Instance.DBNullInt(dr["dia_vencto"]); }
            catch { }
            try { objContasReceber.seq_banco = UtilitarioDBNull.Instance.DBNullInt(dr["seq_banco"]); }
            catch { }
            try { objContasReceber.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]); }
            catch { }
            try { objContasReceber.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]); }
            catch { }
            try { objContasReceber.ddd_comr_clie = UtilitarioDBNull.Instance.DBNullString(dr["ddd_comr_clie"]); }
            catch { }
            try { objContasReceber.telefone_comr_clie = UtilitarioDBNull.Instance.DBNullString(dr["telefone_comr_clie"]); }
            catch { }
            try { objContasReceber.contato_clie = UtilitarioDBNull.Instance.DBNullString(dr["contato_clie"]); }
            catch { }
            try { objContasReceber.reduzida = UtilitarioDBNull.Instance.DBNullString(dr["reduzida"]); }
            catch { }
            try { objContasReceber.desc_conta = UtilitarioDBNull.Instance.DBNullString(dr["desc_conta"]); }
            catch { }

            try { objContasReceber.usuario_criacao = UtilitarioDBNull.Instance.DBNullString(dr["usuario_criacao"]); }
            catch { }
            try { objContasReceber.usuario_alteracao = UtilitarioDBNull.Instance.DBNullString(dr["usuario_alteracao"]); }
            catch { }
            try { objContasReceber.usuario_cancelamento = UtilitarioDBNull.Instance.DBNullString(dr["usuario_cancelamento"]); }
            catch { }
            try { objContasReceber.nome_emp = UtilitarioDBNull.Instance.DBNullString(dr["nome_emp"]); }
            catch { }

            try { 
            // valor_baixa is guarded both ways. A missing column is swallowed by the catch, and a
            // NULL value is skipped by the check.
            if (!(dr["valor_baixa"]).Equals(DBNull.Value))
            {
                objContasReceber.valor_baixa = Convert.ToDouble((dr["valor_baixa"]).ToString());
            }
            } catch { }
            // The _filha columns describe a related child invoice; each is optional and
            // independent of the others.
            try { objContasReceber.cod_dupl_filha = UtilitarioDBNull.Instance.DBNullString(dr["cod_dupl_filha"]); }
            catch { }
            try { objContasReceber.vlr_receber_filha = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_receber_filha"]); }
            catch { }
            try { objContasReceber.dt_venc_filha = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_venc_filha"]); }
            catch { }
            try { objContasReceber.descr_banco = UtilitarioDBNull.Instance.DBNullString(dr["descr_banco"]); }
            catch { }
            try { objContasReceber.multa = UtilitarioDBNull.Instance.DBNullDouble(dr["multa"]); }
            catch { }
            try { objContasReceber.nosso_numero = UtilitarioDBNull.Instance.DBNullString(dr["nosso_numero"]); }
            catch { }
            try { objContasReceber.dig_boleto = UtilitarioDBNull.Instance.DBNullString(dr["dig_boleto"]); }
            catch { }
            try { objContasReceber.cod_banco = UtilitarioDBNull.Instance.DBNullString(dr["cod_banco"]); }
            catch { }
            // cod_dupl is required here as well; it is read without a try.
            objContasReceber.cod_dupl = UtilitarioDBNull.Instance.DBNullInt(dr["cod_dupl"]);
            try { objContasReceber.dsc_status = UtilitarioDBNull.Instance.DBNullString(dr["dsc_status"]); }
            catch { }
            try
            {
            // The null check keeps fk_cod_pedido untouched when the column is DBNull, instead of
            // taking whatever DBNullInt yields.
            if (!(dr["fk_cod_pedido"]).Equals(DBNull.Value))
            {
                objContasReceber.fk_cod_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pedido"]);
            }
            } catch { }
            try { objContasReceber.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]); }
            catch { }
            try { objContasReceber.nome_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_cc"]); }
            catch { }
            try { objContasReceber.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]); }
            catch { }
            try { objContasReceber.nome_cc_sub = UtilitarioDBNull.Instance.DBNullString(dr["nome_cc_sub"]); }
            catch { }
            try { objContasReceber.qtde_parcelas = UtilitarioDBNull.Instance.DBNullInt1(dr["qtde_parcelas"]); }
            catch { }
            try { objContasReceber.fk_cod_dupl = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_dupl"]); }
            catch { }
            try { objContasReceber.email_financeiro = UtilitarioDBNull.Instance.DBNullString(dr["email_financeiro"]); }
            catch { }
            try { objContasReceber.nf_pedido_vendas = UtilitarioDBNull.Instance.DBNullString(dr["nf_pedido_vendas"]); }
            catch { }
            try { objContasReceber.qtde_remessas = UtilitarioDBNull.Instance.DBNullInt1(dr["qtde_remessas"]); }
            catch { }
            try { objContasReceber.total_valor_receber = UtilitarioDBNull.Instance.DBNullDouble(dr["total_valor_receber"]); }
            catch { }
            try { objContasReceber.total_valor_baixado = UtilitarioDBNull.Instance.DBNullDouble(dr["total_valor_baixado"]); }
            catch { }
            try { objContasReceber.total_valor_cancelado = UtilitarioDBNull.Instance.DBNullDouble(dr["total_valor_cancelado"]); }
            catch { }
            try { objContasReceber.fk_cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_tipo_doc"]); }
            catch { }
            try { objContasReceber.dsc_tipo_doc = UtilitarioDBNull.Instance.DBNullString(dr["dsc_tipo_doc"]); }
            catch { }
            try { objContasReceber.nome_clie_doc = UtilitarioDBNull.Instance.DBNullString(dr["nome_clie_doc"]); }
            catch { }
            try { objContasReceber.valor_juros = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_juros"]); }
            catch { }
            try { objContasReceber.t_juros = UtilitarioDBNull.Instance.DBNullString(dr["t_juros"]); }
            catch { }
            try { objContasReceber.valor_multa = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_multa"]); }
            catch { }
            try { objContasReceber.t_multa = UtilitarioDBNull.Instance.DBNullString(dr["t_multa"]); }
            catch { }
            try { objContasReceber.valor_desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_desconto"]); }
            catch { }
            try { objContasReceber.t_desconto = UtilitarioDBNull.Instance.DBNullString(dr["t_desconto"]); }
            catch { }
            try { objContasReceber.dias_desconto = UtilitarioDBNull.Instance.DBNullInt1(dr["dias_desconto"]); }
            catch { }
            try { objContasReceber.dias_protesto = UtilitarioDBNull.Instance.DBNullInt1(dr["dias_protesto"]); }
            catch { }
            try { objContasReceber.nome_cida_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida_clie"]); }
            catch { }
            try { objContasReceber.uf_clie = UtilitarioDBNull.Instance.DBNullString(dr["uf_clie"]); }
            catch { }
            try { objContasReceber.carteira = UtilitarioDBNull.Instance.DBNullString(dr["carteira"]); }
            catch { }
            try { objContasReceber.convenio = UtilitarioDBNull.Instance.DBNullString(dr["convenio"]); }
            catch { }
            try { objContasReceber.variacao = UtilitarioDBNull.Instance.DBNullString(dr["variacao"]); }
            catch { }
            try { objContasReceber.modalidade = UtilitarioDBNull.Instance.DBNullInt1(dr["modalidade"]); }
            catch { }
            // Unlike the other optional columns, a failure here sets seq_arquivo_rem to 0
            // explicitly rather than leaving it untouched.
            try { objContasReceber.seq_arquivo_rem = UtilitarioDBNull.Instance.DBNullInt(dr["seq_arquivo_rem"]); }
            catch {
                objContasReceber.seq_arquivo_rem = 0;
            }
            try { objContasReceber.data_boleto = UtilitarioDBNull.Instance.DBNullDateTime1(dr["data_boleto"]); }
            catch { }
            try { objContasReceber.emails_boleto = UtilitarioDBNull.Instance.DBNullString(dr["emails_boleto"]); }
            catch { }
            try { objContasReceber.data_bordero = UtilitarioDBNull.Instance.DBNullDateTime1(dr["data_bordero"]); }
            catch { }
            try { objContasReceber.numero_documento = UtilitarioDBNull.Instance.DBNullString(dr["numero_documento"]); }
            catch { }
            try { objContasReceber.fk_id_ord_serv = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_ord_serv"]); }
            catch { }
            try { objContasReceber.fk_id_nf_serv = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_nf_serv"]); }
            catch { }
            try { objContasReceber.data_not_boleto_vencer = UtilitarioDBNull.Instance.DBNullDateTime1(dr["data_not_boleto_vencer"]); }
            catch { }
            try { objContasReceber.id_cta_receber = UtilitarioDBNull.Instance.DBNullInt1(dr["id_cta_receber"]); }
            catch { }
            try { objContasReceber.fk_serie_nf = UtilitarioDBNull.Instance.DBNullString(dr["fk_serie_nf"]); }
            catch { }
            try { objContasReceber.fk_id_pre_nota_serv = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_pre_nota_serv"]); }
            catch { }
            try { objContasReceber.numr_nfe = UtilitarioDBNull.Instance.DBNullString(dr["numr_nfe"]); }
            catch { }
            try { objContasReceber.fk_id_recibo_aluguel = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_recibo_aluguel"]); }
            catch { }
            try { objContasReceber.fk_id_tipo_pagto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_tipo_pagto"]); }
            catch { }
            try { objContasReceber.dsc_forma_pagto = UtilitarioDBNull.Instance.DBNullString(dr["dsc_forma_pagto"]); }
            catch { }
            // Read without a try, so fk_cheque_grupo must be present in every result set mapped
            // here.
            objContasReceber.fk_cheque_grupo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cheque_grupo"]);
            try { objContasReceber.email_faturamento = UtilitarioDBNull.Instance.DBNullString(dr["email_faturamento"]); }
            catch { }
            
            // Read without a try, so num_cheque must be present in every result set mapped here.
            objContasReceber.num_cheque = UtilitarioDBNull.Instance.DBNullString(dr["num_cheque"]);
            try { objContasReceber.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]); }
            catch { }

            // saldo is optional and read through DBNullDouble; the object gets no balance of its
            // own when the column is missing.
            try { objContasReceber.saldo = UtilitarioDBNull.Instance.DBNullDouble(dr["saldo"]); }
            catch { }


            try { objContasReceber.nome_banco = UtilitarioDBNull.Instance.DBNullString(dr["nome_banco"]); }
            catch { }

            try { objContasReceber.descricao_pagto = UtilitarioDBNull.Instance.DBNullString(dr["descricao_pagto"]); }
            catch { }

            // The card fields are mapped here, while SalvarContasReceber always saves them as
            // NULL.
            try { objContasReceber.tpintegra_card = UtilitarioDBNull.Instance.DBNullInt(dr["tpintegra_card"]); }
            catch { }

            try { objContasReceber.tband_card = UtilitarioDBNull.Instance.DBNullString(dr["tband_card"]); }
            catch { }

            try { objContasReceber.cnpj_card = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_card"]); }
            catch { }

            try { objContasReceber.autorizacao_card = UtilitarioDBNull.Instance.DBNullString(dr["autorizacao_card"]); }
            catch { }


            // The object is returned even when most optional columns were absent. Only the
            // required reads can stop it.
            return objContasReceber;
        }

        /// <summary>
        /// Sends every field to PR_CONTAS_RECEBER_SALVAR. The procedure's scalar result is returned
        /// as text, or null when it returns no value.
        /// </summary>
        public string SalvarContasReceber(ContasReceber objVO)
        {
            try
            {
                // The array length must equal the number of parameters set below, currently 60.
                objSqlParameter = new SqlParameter[60];
                // Every value here is typed explicitly with SqlDbType, so no type inference takes
                // place, unlike the AddWithValue report methods.
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;
                objSqlParameter[1] = new SqlParameter("@fk_nf", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_nf;
                objSqlParameter[2] = new SqlParameter("@fk_cod_clie", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.fk_cod_clie;
                // A null company code is sent as a plain null, so the procedure's default applies
                // for it.
                objSqlParameter[3] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_emp;
                objSqlParameter[4] = new SqlParameter("@data_emissao", SqlDbType.DateTime);
                // A null emission date is sent as DBNull.Value, which stores SQL NULL, rather than
                // falling back to the procedure's default.
                if (objVO.data_emissao != null)
                {
                    // The date is turned into a "dd/MM/yyyy" string and converted back to DateTime
                    // when the command runs. Reading 05/03/2024 as 5 March relies on the running
                    // culture using day-first order.
                    objSqlParameter[4].Value = DateTime.Parse(objVO.data_emissao.ToString()).ToString("dd/MM/yyyy");
                }
                else
                {
                    objSqlParameter[4].Value = DBNull.Value;
                }
                objSqlParameter[5] = new SqlParameter("@data_vencimento", SqlDbType.DateTime);
                if (objVO.data_vencimento != null)
                {
                    // Same day-first string round trip as data_emissao; any time of day is
                    // dropped.
                    objSqlParameter[5].Value = DateTime.Parse(objVO.data_vencimento.ToString()).ToString("dd/MM/yyyy");
                }
                else
                {
                    objSqlParameter[5].Value = DBNull.Value;
                }
                objSqlParameter[6] = new SqlParameter("@data_pagamento", SqlDbType.DateTime);
                if (objVO.data_pagamento != null)
                {
                    // Same day-first string round trip; a null payment date is sent as SQL NULL.
                    objSqlParameter[6].Value = DateTime.Parse(objVO.data_pagamento.ToString()).ToString("dd/MM/yyyy");
                }
                else
                {
                    objSqlParameter[6].Value = DBNull.Value;
                }

                objSqlParameter[7] = new SqlParameter("@valor_receber", SqlDbType.Decimal);
                // A double goes into a Decimal parameter, so any value the decimal type cannot
                // hold fails here.
                objSqlParameter[7].Value = objVO.valor_receber;
                objSqlParameter[8] = new SqlParameter("@juros", SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.juros;
                objSqlParameter[9] = new SqlParameter("@desconto", SqlDbType.Decimal);
                objSqlParameter[9].Value = objVO.desconto;
                // status is sent as Char with its size taken from the value, so the text set by
                // Cancelar or Baixar reaches the procedure unchanged.
                objSqlParameter[10] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.status;
                // obs is declared Char here and VarChar in the partial and fixed saves; the length
                // still follows the value, since no Size is set.
                objSqlParameter[11] = new SqlParameter("@obs", SqlDbType.Char);
                objSqlParameter[11].Value = objVO.obs;
                // data_remessa is assigned raw, with no DBNull mapping. A null date therefore
                // follows the plain-null rule, and the procedure's default applies.
                objSqlParameter[12] = new SqlParameter("@data_remessa", SqlDbType.DateTime);
                objSqlParameter[12].Value = objVO.data_remessa;
                objSqlParameter[13] = new SqlParameter("@numr_controle_banco", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.numr_controle_banco;
                objSqlParameter[14] = new SqlParameter("@tipo_pagto", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.tipo_pagto;
                objSqlParameter[15] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.criado_por;
                objSqlParameter[16] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.alterado_por;
                // cancelado_por is taken from objVO as is; CancelarContasReceber does not fill it,
                // so the caller must.
                objSqlParameter[17] = new SqlParameter("@cancelado_por", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.cancelado_por;
                objSqlParameter[18] = new SqlParameter("@emite_boleto", SqlDbType.Char);
                objSqlParameter[18].Value = objVO.emite_boleto;
                objSqlParameter[19] = new SqlParameter("@dia_vencto", SqlDbType.Int);
                objSqlParameter[19].Value = objVO.dia_vencto;
                objSqlParameter[20] = new SqlParameter("@seq_banco", SqlDbType.Int);
                objSqlParameter[20].Value = objVO.seq_banco;
                // flag_inclusao is passed through; how the procedure reads it is not set here.
                objSqlParameter[21] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[21].Value = objVO.flag_inclusao;
                objSqlParameter[22] = new SqlParameter("@fk_cod_plano", SqlDbType.Int);
                objSqlParameter[22].Value = objVO.fk_cod_plano;
                objSqlParameter[23] = new SqlParameter("@multa", SqlDbType.Decimal);
                objSqlParameter[23].Value = objVO.multa;
                objSqlParameter[24] = new SqlParameter("@nosso_numero", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.nosso_numero;
                objSqlParameter[25] = new SqlParameter("@dig_boleto", SqlDbType.Char);
                objSqlParameter[25].Value = objVO.dig_boleto;
                // cod_dupl is an Int here; AtualizarNossoNumero sends the same property as
                // VarChar.
                objSqlParameter[26] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[26].Value = objVO.cod_dupl;
                objSqlParameter[27] = new SqlParameter("@fk_cod_pedido", SqlDbType.Int);
                objSqlParameter[27].Value = objVO.fk_cod_pedido;
                // valor_baixa is saved through the same call, which is how BaixarContasReceber
                // records the settled amount.
                objSqlParameter[28] = new SqlParameter("@valor_baixa", SqlDbType.Decimal);
                objSqlParameter[28].Value = objVO.valor_baixa;
                objSqlParameter[29] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.fk_cod_cc;
               
                objSqlParameter[30] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.fk_sub_cod_cc;
                objSqlParameter[31] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[31].Value = objVO.fk_cod_tipo_doc;
                objSqlParameter[32] = new SqlParameter("@carteira", SqlDbType.VarChar);
                objSqlParameter[32].Value = objVO.carteira;
                objSqlParameter[33] = new SqlParameter("@convenio", SqlDbType.VarChar);
                objSqlParameter[33].Value = objVO.convenio;
                objSqlParameter[34] = new SqlParameter("@variacao", SqlDbType.VarChar);
                objSqlParameter[34].Value = objVO.variacao;
                objSqlParameter[35] = new SqlParameter("@modalidade", SqlDbType.Int);
                objSqlParameter[35].Value = objVO.modalidade;
                objSqlParameter[36] = new SqlParameter("@seq_arquivo_rem", SqlDbType.Int);
                objSqlParameter[36].Value = objVO.seq_arquivo_rem;
                // data_boleto and data_bordero are also sent raw, without the day-first text
                // conversion.
                objSqlParameter[37] = new SqlParameter("@data_boleto", SqlDbType.DateTime);
                objSqlParameter[37].Value = objVO.data_boleto;
                objSqlParameter[38] = new SqlParameter("@emails_boleto", SqlDbType.VarChar);
                objSqlParameter[38].Value = objVO.emails_boleto;
                objSqlParameter[39] = new SqlParameter("@data_bordero", SqlDbType.DateTime);
                objSqlParameter[39].Value = objVO.data_bordero;
                objSqlParameter[40] = new SqlParameter("@numero_documento", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.numero_documento;
                objSqlParameter[41] = new SqlParameter("@fk_id_ord_serv", SqlDbType.Int);
                objSqlParameter[41].Value = objVO.fk_id_ord_serv;
                objSqlParameter[42] = new SqlParameter("@fk_id_nf_serv", SqlDbType.Int);
                objSqlParameter[42].Value = objVO.fk_id_nf_serv;
                objSqlParameter[43] = new SqlParameter("@data_not_boleto_vencer", SqlDbType.DateTime);
                if (objVO.data_not_boleto_vencer != null)
                {
                    // Unlike the dates above, this one is not reformatted, so its time of day
                    // reaches the database.
                    objSqlParameter[43].Value = DateTime.Parse(objVO.data_not_boleto_vencer.ToString());
                }
                else
                {
                    objSqlParameter[43].Value = DBNull.Value;
                }
                // id_cta_receber is sent for both new and existing invoices; how the procedure
                // uses it is up to the procedure.
                objSqlParameter[44] = new SqlParameter("@id_cta_receber", SqlDbType.Int);
                objSqlParameter[44].Value = objVO.id_cta_receber;
                objSqlParameter[45] = new SqlParameter("@fk_serie_nf", SqlDbType.Char);
                objSqlParameter[45].Value = objVO.fk_serie_nf;
                objSqlParameter[46] = new SqlParameter("@fk_id_pre_nota_serv", SqlDbType.Int);
                objSqlParameter[46].Value = objVO.fk_id_pre_nota_serv;
                objSqlParameter[47] = new SqlParameter("@fk_id_recibo_aluguel", SqlDbType.Int);
                objSqlParameter[47].Value = objVO.fk_id_recibo_aluguel;
                objSqlParameter[48] = new SqlParameter("@fk_id_tipo_pagto", SqlDbType.Int);
                objSqlParameter[48].Value = objVO.fk_id_tipo_pagto;
                // num_cheque goes in slot 49. PopulateObjectReader requires that column on every
                // read.
                objSqlParameter[49] = new SqlParameter("@num_cheque", SqlDbType.VarChar);
                objSqlParameter[49].Value = objVO.num_cheque;
                objSqlParameter[50] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[50].Value = objVO.fk_adm_cli;


                // The amount-and-type pairs (valor_juros with t_juros, valor_multa with t_multa)
                // are saved together; valor_desconto and t_desconto are not sent by this method.
                objSqlParameter[51] = new SqlParameter("@valor_juros", SqlDbType.Decimal);
                objSqlParameter[51].Value = objVO.valor_juros;
                objSqlParameter[52] = new SqlParameter("@t_juros", SqlDbType.Char);
                objSqlParameter[52].Value = objVO.t_juros;

                objSqlParameter[53] = new SqlParameter("@valor_multa", SqlDbType.Decimal);
                objSqlParameter[53].Value = objVO.valor_multa;
                objSqlParameter[54] = new SqlParameter("@t_multa", SqlDbType.Char);
                objSqlParameter[54].Value = objVO.t_multa;

                objSqlParameter[55] = new SqlParameter("@descricao_pagto", SqlDbType.VarChar);
                // The card and payment-description fields are always saved as NULL by this method,
                // whatever objVO holds.
                objSqlParameter[55].Value = DBNull.Value;

                objSqlParameter[56] = new SqlParameter("@tpintegra_card", SqlDbType.Int);
                objSqlParameter[56].Value = DBNull.Value;

                objSqlParameter[57] = new SqlParameter("@tband_card", SqlDbType.VarChar);
                objSqlParameter[57].Value = DBNull.Value;

                objSqlParameter[58] = new SqlParameter("@cnpj_card", SqlDbType.VarChar);
                objSqlParameter[58].Value = DBNull.Value;

                objSqlParameter[59] = new SqlParameter("@autorizacao_card", SqlDbType.VarChar);
                objSqlParameter[59].Value = DBNull.Value;

                


                // Whatever the procedure selects first is the result; its meaning, such as a new
                // id or a message, is set by the procedure.
                object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_RECEBER_SALVAR", objSqlParameter);
                // A scalar of DBNull is not null, so it is returned as its ToString text, an empty
                // string, rather than as null.
                if (result != null)
                {
                    return result.ToString();
                }

                // Reached when ExecuteScalar returned null, meaning the procedure produced no row.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Saves a set of invoices in one call. Each relacao_ parameter carries many values packed
        /// into a single string, in a layout that PR_CONTAS_RECEBER_FIXAS_SALVAR parses.
        /// </summary>
        public string SalvarContasReceberFixas(ContasReceber objVO)
        {
            try
            {
                // The array length must equal the number of parameters set below, currently 62.
                objSqlParameter = new SqlParameter[62];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;

                objSqlParameter[1] = new SqlParameter("@fk_nf", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_nf;
                objSqlParameter[2] = new SqlParameter("@fk_cod_clie", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.fk_cod_clie;
                // Declared VarChar here while the single save declares it Int; the value is
                // converted to text before it is sent.
                objSqlParameter[3] = new SqlParameter("@fk_cod_emp", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.fk_cod_emp;
                // The emission date uses the same day-first text conversion as the single save. A
                // null becomes SQL NULL.
                objSqlParameter[4] = new SqlParameter("@data_emissao", SqlDbType.DateTime);
                if (objVO.data_emissao != null)
                {
                    objSqlParameter[4].Value = DateTime.Parse(objVO.data_emissao.ToString()).ToString("dd/MM/yyyy");
                }
                else
                {
                    objSqlParameter[4].Value = DBNull.Value;
                }
                // juros and desconto are single values here, applied alongside the packed lists.
                objSqlParameter[5] = new SqlParameter("@juros", SqlDbType.Decimal);
                objSqlParameter[5].Value = objVO.juros;
                objSqlParameter[6] = new SqlParameter("@desconto", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.desconto;

                // data_remessa is again sent raw; a null goes as a plain null.
                objSqlParameter[7] = new SqlParameter("@data_remessa", SqlDbType.DateTime);
                objSqlParameter[7].Value = objVO.data_remessa;
                // Also sent as VarChar here, unlike the Int declaration in the single save.
                objSqlParameter[8] = new SqlParameter("@numr_controle_banco", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.numr_controle_banco;
                objSqlParameter[9] = new SqlParameter("@tipo_pagto", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.tipo_pagto;
                objSqlParameter[10] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.criado_por;
                objSqlParameter[11] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.alterado_por;

                objSqlParameter[12] = new SqlParameter("@emite_boleto", SqlDbType.Char);
                objSqlParameter[12].Value = objVO.emite_boleto;
                objSqlParameter[13] = new SqlParameter("@dia_vencto", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.dia_vencto;
                objSqlParameter[14] = new SqlParameter("@seq_banco", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.seq_banco;
                // flag_inclusao is forwarded as is, as in the single save.
                objSqlParameter[15] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[15].Value = objVO.flag_inclusao;

                // Each relacao_ list describes one value per invoice. Lists meant to line up item
                // by item must hold the same number of entries, in the same order, for the
                // procedure to pair them.
                objSqlParameter[16] = new SqlParameter("@relacao_fk_cod_plano", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.relacao_fk_cod_plano;
                objSqlParameter[17] = new SqlParameter("@multa", SqlDbType.Decimal);
                objSqlParameter[17].Value = objVO.multa;
                objSqlParameter[18] = new SqlParameter("@nosso_numero", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.nosso_numero;
                objSqlParameter[19] = new SqlParameter("@dig_boleto", SqlDbType.Char);
                objSqlParameter[19].Value = objVO.dig_boleto;
                objSqlParameter[20] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[20].Value = objVO.cod_dupl;
                objSqlParameter[21] = new SqlParameter("@fk_cod_pedido", SqlDbType.Int);
                objSqlParameter[21].Value = objVO.fk_cod_pedido;
                objSqlParameter[22] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.fk_cod_cc;
                objSqlParameter[23] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.fk_sub_cod_cc;
                objSqlParameter[24] = new SqlParameter("@relacao_cod_dupl", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.relacao_cod_dupl;
                // Due dates travel as text inside this list, so their format is whatever the
                // caller wrote into relacao_data_vencimento.
                objSqlParameter[25] = new SqlParameter("@relacao_data_vencimento", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.relacao_data_vencimento;
                // Amounts also travel as text, so the decimal separator inside the string must be
                // the one the procedure parses.
                objSqlParameter[26] = new SqlParameter("@relacao_valor_receber", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.relacao_valor_receber;
                objSqlParameter[27] = new SqlParameter("@relacao_status", SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.relacao_status;
                objSqlParameter[28] = new SqlParameter("@obs", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.obs;
                // Payment dates and cancellation data follow the same packed-text form.
                objSqlParameter[29] = new SqlParameter("@relacao_data_pagamento", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.relacao_data_pagamento;
                objSqlParameter[30] = new SqlParameter("@relacao_dt_cancelamento", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.relacao_dt_cancelamento;
                objSqlParameter[31] = new SqlParameter("@relacao_cancelado_por", SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.relacao_cancelado_por;
                objSqlParameter[32] = new SqlParameter("@relacao_valor_baixa", SqlDbType.VarChar);
                objSqlParameter[32].Value = objVO.relacao_valor_baixa;
                objSqlParameter[33] = new SqlParameter("@relacao_fk_cod_dupl", SqlDbType.VarChar);
                objSqlParameter[33].Value = objVO.relacao_fk_cod_dupl;
                objSqlParameter[34] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[34].Value = objVO.fk_cod_tipo_doc;

                objSqlParameter[35] = new SqlParameter("@valor_juros", SqlDbType.Decimal);
                objSqlParameter[35].Value = objVO.valor_juros;
                objSqlParameter[36] = new SqlParameter("@t_juros", SqlDbType.Char);
                objSqlParameter[36].Value = objVO.t_juros;

                objSqlParameter[37] = new SqlParameter("@valor_multa", SqlDbType.Decimal);
                objSqlParameter[37].Value = objVO.valor_multa;
                objSqlParameter[38] = new SqlParameter("@t_multa", SqlDbType.Char);
                objSqlParameter[38].Value = objVO.t_multa;

                objSqlParameter[39] = new SqlParameter("@valor_desconto", SqlDbType.Decimal);
                objSqlParameter[39].Value = objVO.valor_desconto;
                objSqlParameter[40] = new SqlParameter("@t_desconto", SqlDbType.Char);
                objSqlParameter[40].Value = objVO.t_desconto;

                // dias_desconto is one value for the whole batch.
                objSqlParameter[41] = new SqlParameter("@dias_desconto", SqlDbType.Int);
                objSqlParameter[41].Value = objVO.dias_desconto;

                objSqlParameter[42] = new SqlParameter("@relacao_carteira", SqlDbType.VarChar);
                objSqlParameter[42].Value = objVO.relacao_carteira;

                objSqlParameter[43] = new SqlParameter("@relacao_convenio", SqlDbType.VarChar);
                objSqlParameter[43].Value = objVO.relacao_convenio;

                objSqlParameter[44] = new SqlParameter("@relacao_variacao", SqlDbType.VarChar);
                objSqlParameter[44].Value = objVO.relacao_variacao;

                objSqlParameter[45] = new SqlParameter("@relacao_modalidade", SqlDbType.VarChar);
                objSqlParameter[45].Value = objVO.relacao_modalidade;

                objSqlParameter[46] = new SqlParameter("@relacao_seq_arquivo_rem", SqlDbType.VarChar);
                objSqlParameter[46].Value = objVO.relacao_seq_arquivo_rem;

                objSqlParameter[47] = new SqlParameter("@relacao_data_boleto", SqlDbType.VarChar);
                objSqlParameter[47].Value = objVO.relacao_data_boleto;

                objSqlParameter[48] = new SqlParameter("@relacao_emails_boleto", SqlDbType.VarChar);
                objSqlParameter[48].Value = objVO.relacao_emails_boleto;

                objSqlParameter[49] = new SqlParameter("@relacao_data_remessa", SqlDbType.VarChar);
                objSqlParameter[49].Value = objVO.relacao_data_remessa;

                objSqlParameter[50] = new SqlParameter("@relacao_numr_controle_banco", SqlDbType.VarChar);
                objSqlParameter[50].Value = objVO.relacao_numr_controle_banco;

                objSqlParameter[51] = new SqlParameter("@relacao_nosso_numero", SqlDbType.VarChar);
                objSqlParameter[51].Value = objVO.relacao_nosso_numero;

                objSqlParameter[52] = new SqlParameter("@relacao_data_bordero", SqlDbType.VarChar);
                objSqlParameter[52].Value = objVO.relacao_data_bordero;

                objSqlParameter[53] = new SqlParameter("@relacao_numero_documento", SqlDbType.VarChar);
                objSqlParameter[53].Value = objVO.relacao_numero_documento;

                objSqlParameter[54] = new SqlParameter("@fk_id_ord_serv", SqlDbType.Int);
                objSqlParameter[54].Value = objVO.fk_id_ord_serv;
                objSqlParameter[55] = new SqlParameter("@fk_id_nf_serv", SqlDbType.Int);
                objSqlParameter[55].Value = objVO.fk_id_nf_serv;
                objSqlParameter[56] = new SqlParameter("@id_cta_receber", SqlDbType.Int);
                objSqlParameter[56].Value = objVO.id_cta_receber;

                objSqlParameter[57] = new SqlParameter("@fk_serie_nf", SqlDbType.Char);
                objSqlParameter[57].Value = objVO.fk_serie_nf;

                // relacao_forma_pagto and relacao_numero_cheque carry per-invoice payment method
                // and check number in the same packed form.
                objSqlParameter[58] = new SqlParameter("@relacao_forma_pagto", SqlDbType.VarChar);
                objSqlParameter[58].Value = objVO.relacao_forma_pagto;
                objSqlParameter[59] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[59].Value = objVO.fk_adm_cli;

                objSqlParameter[60] = new SqlParameter("@relacao_numero_cheque", SqlDbType.VarChar);
                objSqlParameter[60].Value = objVO.relacao_numero_cheque;

                // dias_protesto is sent only by this method among the save methods here.
                objSqlParameter[61] = new SqlParameter("@dias_protesto", SqlDbType.Int);
                objSqlParameter[61].Value = objVO.dias_protesto;

                // The return follows the single save: the scalar's text, or null when the
                // procedure returns no row.
                object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_RECEBER_FIXAS_SALVAR", objSqlParameter);
                if (result != null)
                {
                    return result.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes the bank-slip number and check digit for one invoice. This always returns true;
        /// any failure surfaces as an exception instead.
        /// </summary>
        public bool AtualizarNossoNumero(ContasReceber objVO)
        {
            try
            {
                // Six parameters identify the invoice by company, code and note, then carry the
                // new number, check digit and bank.
                objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                // cod_dupl is sent as VarChar here, though other methods declare it Int.
                objSqlParameter[1] = new SqlParameter("@cod_dupl", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.cod_dupl;
                objSqlParameter[2] = new SqlParameter("@nosso_numero", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nosso_numero;
                objSqlParameter[3] = new SqlParameter("@dig_boleto", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.dig_boleto;
                objSqlParameter[4] = new SqlParameter("@seq_banco", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.seq_banco;
                objSqlParameter[5] = new SqlParameter("@fk_nf", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.fk_nf;

                // The scalar result is discarded; only a thrown exception tells the caller that
                // the update failed.
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOSSO_NUMERO_ATUALIZAR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when ExecuteScalar did not throw.
            return true;
        }
		
		/// <summary>
		/// Deletes by id_cta_receber alone. It always returns true; a failure is thrown.
		/// </summary>
		public bool ExcluirContasReceber(ContasReceber objVO)
		{
			try
			{
				// Only id_cta_receber is sent, so the caller must set it. A null id becomes a
				// plain null and the procedure's default applies.
				objSqlParameter = new SqlParameter[1];
				objSqlParameter[0] = new SqlParameter("@id_cta_receber", SqlDbType.Int);
				objSqlParameter[0].Value = objVO.id_cta_receber;
				// The returned value is ignored, so the number of rows deleted, including none, is
				// not reported.
				DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_RECEBER_EXCLUIR", objSqlParameter);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			// true does not mean a row was deleted, only that no exception was thrown.
			return true;
		}

        /// <summary>
        /// Cancels by setting the status from StatusDuplicata.Cancelado and saving every field
        /// through SalvarContasReceber, returning that method's result text.
        /// </summary>
        public string CancelarContasReceber(ContasReceber objVO)
        {
            try
            {
                // This mutates the caller's object: status stays "3" after the call, and every
                // other field is saved as it stands through the full save procedure.
                objVO.status = ((int)ContasReceber.StatusDuplicata.Cancelado).ToString();
                return SalvarContasReceber(objVO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Settles in full by setting the status from StatusDuplicata.Baixado and reusing
        /// SalvarContasReceber, returning the procedure's result text.
        /// </summary>
        public string BaixarContasReceber(ContasReceber objVO)
        {
            try
            {
                // Settlement in full is the same full save with status forced to "2", so the
                // caller must have already filled data_pagamento and valor_baixa on objVO.
                objVO.status = ((int)ContasReceber.StatusDuplicata.Baixado).ToString();
                return SalvarContasReceber(objVO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reverses a settlement through PR_CONTAS_RECEBER_ESTORNO. The procedure's scalar result
        /// is returned as text, or null when it returns no value.
        /// </summary>
        public string SalvarContasReceberEstorno(ContasReceber objVO)
        {
            try
            {
                // Four keys identify the invoice to reverse. No amount or date is sent, so the
                // procedure works out what to undo.
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_dupl;
                objSqlParameter[3] = new SqlParameter("@id_cta_receber", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.id_cta_receber;
                
                // The scalar text is returned as is; null means the procedure returned no row.
                object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_RECEBER_ESTORNO", objSqlParameter);
                if (result != null)
                {
                    return result.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Records a partial settlement of valor_baixa; any split of the remaining balance is done
        /// by the procedure.
        /// </summary>
        public string SalvarContasReceberParcial(ContasReceber objVO)
        {
            try
            {
                // Fourteen parameters carry only the settlement data, not the whole invoice as the
                // full save does.
                objSqlParameter = new SqlParameter[14];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_dupl;
                // valor_baixa is the amount paid now, sent as Decimal without Precision or Scale.
                objSqlParameter[3] = new SqlParameter("@valor_baixa", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.valor_baixa;
                objSqlParameter[4] = new SqlParameter("@obs", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.obs;
                objSqlParameter[5] = new SqlParameter("@data_venc", SqlDbType.DateTime);
                // data_venc is a different property from data_vencimento; callers must fill
                // data_venc for a partial settlement.
                objSqlParameter[5].Value = objVO.data_venc;
                objSqlParameter[6] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.alterado_por;
                objSqlParameter[7] = new SqlParameter("@data_pagto", SqlDbType.DateTime);
                // The payment date is read from data_pagamento but sent as @data_pagto.
                objSqlParameter[7].Value = objVO.data_pagamento;

                objSqlParameter[8] = new SqlParameter("@fk_cod_plano", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_cod_plano;
                objSqlParameter[9] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.fk_cod_tipo_doc;
                objSqlParameter[10] = new SqlParameter("@id_cta_receber", SqlDbType.Int);
                objSqlParameter[10].Value = objVO.id_cta_receber;
                objSqlParameter[11] = new SqlParameter("@seq_banco", SqlDbType.Int);
                objSqlParameter[11].Value = objVO.seq_banco;

                objSqlParameter[12] = new SqlParameter("@fk_id_tipo_pagto", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.fk_id_tipo_pagto;
                objSqlParameter[13] = new SqlParameter("@num_cheque", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.num_cheque;




                // The procedure's scalar is passed back as text, or null when it returns no row.
                object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_RECEBER_BAIXA_PARCIAL", objSqlParameter);
                if (result != null)
                {
                    return result.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the per-bank receipts chart dataset for one company and a due-date range.
        /// </summary>
        public DataSet ListGraficoRecebimentoPorBanco(ContasReceber objVO)
        {
            // A dataset is built as in the other report methods, with Fill opening and closing its
            // own connection.
            DataSet ds = new DataSet();
            string strConnection = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(strConnection))
                {

                    using (SqlCommand cmdText = new SqlCommand("PR_REL_GRAFICO_RECEB_BANCO", sqlConn))
                    {
                        cmdText.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDA = new SqlDataAdapter())
                        {
                            sqlDA.SelectCommand = cmdText;
                            // fk_cod_emp goes through AddWithValue unchecked, as in
                            // ListaMapaContasReceber.
                            sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // The due-date bounds are sent as yyyyMMdd text, or SQL NULL when
                            // absent.
                            if (objVO.data_vencto_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DateTime.Parse(objVO.data_vencto_ini.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DBNull.Value);
                            }

                            if (objVO.data_vencto_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DateTime.Parse(objVO.data_vencto_fim.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DBNull.Value);
                            }

                            // The chart's table layout comes entirely from
                            // PR_REL_GRAFICO_RECEB_BANCO.
                            sqlDA.Fill(ds);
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
        /// Asks PR_CONTAS_RECEBER_NOSSO_NUMERO_LISTA for the next bank-slip number of a company and
        /// bank, and writes it into objVO.
        /// </summary>
        public string GetNossoNumeroNew(ContasReceber objVO)
        {
            try
            {
                // Only company and bank are sent; the procedure picks the next number from them.
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                // The procedure parameter is named @fk_seq_banco while the property is seq_banco.
                objSqlParameter[1] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.seq_banco;

                // The scalar is either a number or text. The branches below tell them apart with
                // long.Parse.
                object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_RECEBER_NOSSO_NUMERO_LISTA", objSqlParameter);
                if (result != null)
                {
                    // long.Parse accepts surrounding spaces and a sign, so " 42 " becomes "42". A
                    // value too big for a long also lands in the catch and is treated as a
                    // message.
                    try
                    {
                        // Parsing as long and printing back strips leading zeros, so a result of
                        // "000123" is stored as "123". A null return with nosso_numero filled
                        // means success.
                        objVO.nosso_numero = long.Parse(result.ToString()).ToString();
                        return null;
                    }
                    catch
                    {
                        // A result that is not a whole number is treated as a message from the
                        // procedure. nosso_numero is cleared and that text is returned, so a
                        // non-null return means no number was issued.
                        objVO.nosso_numero = String.Empty;
                        return result.ToString();
                    }
                }

                // When the procedure returns no value, nosso_numero is left unchanged and null is
                // returned, which looks the same as success to the caller.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Fills the summary map dataset. A null company is sent as SQL NULL here, unlike the other
        /// map and chart methods.
        /// </summary>
        public DataSet ListaMapaResumo(ContasReceber objVO)
        {
            // Built like the other map methods, except that the company is null-checked.
            DataSet ds = new DataSet();
            string strConnection = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(strConnection))
                {

                    using (SqlCommand cmdText = new SqlCommand("PR_REL_MAPA_RESUMO", sqlConn))
                    {
                        cmdText.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDA = new SqlDataAdapter())
                        {
                            sqlDA.SelectCommand = cmdText;
                            if (objVO.fk_cod_emp != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }

                            // Dates are sent as yyyyMMdd text, the same as in the other map
                            // methods.
                            if (objVO.data_vencto_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DateTime.Parse(objVO.data_vencto_ini.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DBNull.Value);
                            }

                            if (objVO.data_vencto_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DateTime.Parse(objVO.data_vencto_fim.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DBNull.Value);
                            }

                            // Fill opens and closes the connection itself, since the code never
                            // opens it.
                            sqlDA.Fill(ds);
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
        /// Fills the retentions report. Only null maps to SQL NULL here, so an empty string is sent
        /// as a real filter value.
        /// </summary>
        public DataSet ListaRelContasReceberRetencoes(ContasReceber objVO)
        {
            // Same procedure shape as ListaContasReceberDS but a smaller set of filters, all
            // tested only against null.
            DataSet ds = new DataSet();
            string strConnection = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(strConnection))
                {

                    using (SqlCommand cmdText = new SqlCommand("PR_REL_CONTAS_RECEBER_RETENCOES", sqlConn))
                    {
                        cmdText.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDA = new SqlDataAdapter())
                        {
                            sqlDA.SelectCommand = cmdText;


                            if (objVO.numr_dupl != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@numr_dupl", objVO.numr_dupl);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@numr_dupl", DBNull.Value);
                            }




                            // fk_nf is tested only against null here, so "" is sent as an empty
                            // filter, while ListaContasReceberDS treats "" as absent.
                            if (objVO.fk_nf != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_nf", objVO.fk_nf);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_nf", DBNull.Value);
                            }

                            if (objVO.fk_cod_clie != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (objVO.fk_cod_emp != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }

                            // The single dates are sent as yyyyMMdd text, as in
                            // ListaContasReceberDS.
                            if (objVO.data_emissao != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao", DateTime.Parse(objVO.data_emissao.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao", DBNull.Value);
                            }

                            if (objVO.data_vencimento != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencimento", DateTime.Parse(objVO.data_vencimento.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_vencimento", DBNull.Value);
                            }
                            // A null status means no status filter; "" is sent as is.
                            if (objVO.status != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }

                            if (objVO.nome_fant_clie != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", objVO.nome_fant_clie);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", DBNull.Value);
                            }
                            if (objVO.listar_vencidas != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@listar_vencidas", objVO.listar_vencidas);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@listar_vencidas", DBNull.Value);
                            }


                            // Sent unformatted as @data_venc_ini, while the report methods send
                            // yyyyMMdd strings named @data_vencto_ini.
                            if (objVO.data_vencto_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_venc_ini", objVO.data_vencto_ini);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_venc_ini", DBNull.Value);
                            }


                            if (objVO.data_vencto_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_venc_fim", objVO.data_vencto_fim);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_venc_fim", DBNull.Value);
                            }

                            if (objVO.nosso_numero != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@nosso_numero", objVO.nosso_numero);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@nosso_numero", DBNull.Value);
                            }

                            if (objVO.cod_dupl != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@cod_dupl", objVO.cod_dupl);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@cod_dupl", DBNull.Value);
                            }

                            if (objVO.fk_cod_pedido != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_pedido", objVO.fk_cod_pedido);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_pedido", DBNull.Value);
                            }
                            // Only null maps to NULL, so a bank sequence of 0 is a real filter
                            // here.
                            if (objVO.seq_banco != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@seq_banco", objVO.seq_banco);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@seq_banco", DBNull.Value);
                            }

                            // The payment and remittance ranges are passed unformatted, keeping
                            // any time of day.
                            if (objVO.data_pagto_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_pagto_ini", objVO.data_pagto_ini);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_pagto_ini", DBNull.Value);
                            }

                            if (objVO.data_pagto_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_pagto_fim", objVO.data_pagto_fim);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_pagto_fim", DBNull.Value);
                            }

                            if (objVO.fk_cod_cc != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }

                            if (objVO.fk_sub_cod_cc != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }
                            if (objVO.pendente_remessa != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@pendente_remessa", objVO.pendente_remessa);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@pendente_remessa", DBNull.Value);
                            }

                            if (objVO.numr_dupl_com_like != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@numr_dupl_com_like", objVO.numr_dupl_com_like);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@numr_dupl_com_like", DBNull.Value);
                            }
                            if (objVO.fk_cod_tipo_doc != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo_doc", objVO.fk_cod_tipo_doc);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo_doc", DBNull.Value);
                            }
                            if (objVO.relacao_numr_dupl != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@relacao_numr_dupl", objVO.relacao_numr_dupl);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@relacao_numr_dupl", DBNull.Value);
                            }
                            if (objVO.relacao_cod_dupl != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@relacao_cod_dupl", objVO.relacao_cod_dupl);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@relacao_cod_dupl", DBNull.Value);
                            }

                            if (objVO.data_remessa_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_remessa_ini", objVO.data_remessa_ini);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_remessa_ini", DBNull.Value);
                            }

                            if (objVO.data_remessa_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_remessa_fim", objVO.data_remessa_fim);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_remessa_fim", DBNull.Value);
                            }
                            if (objVO.status_remessa != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@status_remessa", objVO.status_remessa);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@status_remessa", DBNull.Value);
                            }
                            // The amount bounds keep their runtime type through AddWithValue.
                            if (objVO.valor_receber_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@valor_receber_ini", objVO.valor_receber_ini);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@valor_receber_ini", DBNull.Value);
                            }

                            if (objVO.valor_receber_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@valor_receber_fim", objVO.valor_receber_fim);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@valor_receber_fim", DBNull.Value);
                            }

                            // The emission range is raw here, as in ListaContasReceberDS, and
                            // unlike the yyyyMMdd text in ListaContasReceber.
                            if (objVO.data_emissao_ini != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_ini", objVO.data_emissao_ini);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_ini", DBNull.Value);
                            }
                            if (objVO.data_emissao_fim != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_fim", objVO.data_emissao_fim);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@data_emissao_fim", DBNull.Value);
                            }

                            if (objVO.ocultar_cancelados != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@ocultar_cancelados", objVO.ocultar_cancelados);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@ocultar_cancelados", DBNull.Value);
                            }
                            if (objVO.id_cta_receber != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@id_cta_receber", objVO.id_cta_receber);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@id_cta_receber", DBNull.Value);
                            }
                            // fk_serie_nf is the last filter; this report stops before the NFS-e
                            // and check parameters sent by ListaContasReceberDS.
                            if (objVO.fk_serie_nf != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_serie_nf", objVO.fk_serie_nf);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_serie_nf", DBNull.Value);
                            }

                            // The retentions layout comes from PR_REL_CONTAS_RECEBER_RETENCOES;
                            // the method only forwards filters.
                            sqlDA.Fill(ds);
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
        /// relacao_notas carries the new due dates packed into one string, in the layout
        /// PR_CONTAS_RECEBER_EDITAR_VENCTOS expects.
        /// </summary>
        public string EditarVencimentosTitulos(ContasReceber objVO)
        {
            try
            {
                // Three parameters give the company, the service note and the packed list of new
                // due dates.
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_id_nf_serv", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_id_nf_serv;

                objSqlParameter[2] = new SqlParameter("@relacao_notas", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_notas;



                // The procedure's scalar is returned as text, or null when it returns no row.
                object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_RECEBER_EDITAR_VENCTOS", objSqlParameter);
                if (result != null)
                {
                    return result.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the highest remittance-file sequence used for the company and bank. The next
        /// file's number is taken from this value by the caller.
        /// </summary>
        public int BuscaMaxSeqArquivoRem(int? fk_cod_emp, int? seq_banco)
        {
            try
            {
                // This is plain query text rather than a stored procedure, so the table and column
                // names here must follow any schema change by hand.
                string sql = "Select MAX(seq_arquivo_rem) as seq_arquivo_rem from CONTAS_RECEBER Where fk_cod_emp = @fk_cod_emp   And seq_banco = @seq_banco";
                // A local array is used here, so the per-thread objSqlParameter is left as the
                // last method set it.
                SqlParameter[] parametros = new SqlParameter[2];
                parametros[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                // A null company or bank goes in as SQL NULL. Compared with "=", that matches no
                // row, so MAX comes back NULL.
                parametros[0].Value = fk_cod_emp.HasValue ? (object)fk_cod_emp.Value : DBNull.Value;
                parametros[1] = new SqlParameter("@seq_banco", SqlDbType.Int);
                // The cast to object lets both branches of the conditional have the same type; int
                // and DBNull share no type otherwise.
                parametros[1].Value = seq_banco.HasValue ? (object)seq_banco.Value : DBNull.Value;
                // The per-thread dr field receives this reader, so the finally block can close it
                // after the return value is read.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.Text, sql, parametros);
                // MAX over zero matching rows still returns one row holding NULL, so this Read
                // always finds a row. An empty sequence shows up as a DBNull passed to DBNullInt.
                dr.Read();
                // The DBNullInt result is returned. When no row matched, the NULL from MAX is what
                // it receives.
                return UtilitarioDBNull.Instance.DBNullInt(dr["seq_arquivo_rem"]);
            }
            catch (Exception ex)
            {
                throw ex;

            }

            finally
            {
                // Runs after the return value has been read, so the reader closes on both success
                // and failure.
                dr.Close();
                // Dispose follows Close, as in ListContasReceber, so both readers are released the
                // same way.
                dr.Dispose();
            }
            
           
        }

    }
}
