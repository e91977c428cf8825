/*
 * Wraps the invoice stored procedures behind one shared facade object reached through Instance.
 * Most action and save methods fill the per-thread objSqlParameter array with named SqlParameters,
 * run one procedure through DataExecuteScalar on the connection from
 * DataConexao.Instance.obterConnection, and return that scalar as text or null. The object-list
 * methods run a procedure through DataExecuteNullableReader into the per-thread dr field, map each
 * row with PopulateObjectReader or PopulateObjectReaderDoctoSped, and close dr in a finally block.
 * The report methods instead open their own SqlConnection from StrConnectionString and let a
 * SqlDataAdapter fill a DataSet, with most filters sent as DBNull.Value when null. The
 * SalvarNotaFiscal overload that takes dtCriticas runs CriticarNotaFiscal first, and the two share
 * objSqlParameter and dr one after the other on the same thread.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using DrasaZa.data;
using DrasaZa.business;



namespace DrasaZa.controller
{
    /// <summary>
    /// Facade over the invoice stored procedures. Only one instance exists, reached through
    /// Instance, and every method works on that instance.
    /// </summary>
    public class NotaFiscalFacade
    {
        /// <summary>
        /// Created eagerly when the type is initialised. The private constructor keeps it the only
        /// instance.
        /// </summary>
        private static readonly NotaFiscalFacade objNotaFiscalFacade = new NotaFiscalFacade();
        /// <summary>
        /// Each call that uses this field replaces the whole array before it runs its procedure.
        /// Parameters from one call are not reused by the next.
        /// </summary>
        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;
        /// <summary>
        /// The list and critique methods set this reader and close it in their finally blocks. It
        /// is never left open after those methods return.
        /// </summary>
        [ThreadStatic]
        private static NullableDataReader dr = null;

        /// <summary>
        /// Private so that callers must go through Instance.
        /// </summary>
        private NotaFiscalFacade()
        {
        }

        /// <summary>
        /// Returns the object built by the static field initialiser, with no locking and no lazy
        /// creation, so every caller on every thread gets the same instance. Because
        /// objSqlParameter and dr are marked ThreadStatic, two threads calling through this one
        /// instance at the same time each work on their own parameter array and their own reader.
        /// Only calls made one inside another on a single thread, such as SalvarNotaFiscal calling
        /// CriticarNotaFiscal, can see each other's writes to those two fields.
        /// </summary>
        public static NotaFiscalFacade Instance
        {
            get
            {
                return objNotaFiscalFacade;
            }
        }

        /// <summary>
        /// Verificar se a nota fiscal já foi emitida
        /// </summary>
        /// 
        /// <param name="objVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>bool (caso já exista)</returns>
        /// 
        public bool JaExisteNFEmitida(NotaFiscal objVO)
        {
            List<NotaFiscal> lstNotaFiscal = new List<NotaFiscal>();
            try
            {
                // Three named parameters scope the check: company, series and fk_adm_cli. No
                // invoice number or customer key is sent, so the answer cannot depend on the nf
                // that objVO carries; two objects with different nf values but the same company,
                // series and fk_adm_cli get the same result. The values are assigned as they are,
                // without the null-to-DBNull.Value swap that the DataSet report methods perform
                // before they call their procedures.
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                // No Size is set on this Char parameter, so SqlClient takes the length from the
                // value it is given: a series of "1" goes as one character and "001" as three. The
                // same serie_nf property is sent as VarChar by ListNotaFiscal and trimmed before
                // sending by SalvarNotaFiscalSimples, so its declared type differs from call to
                // call.
                objSqlParameter[1] = new SqlParameter("@serie_nf", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.serie_nf;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                // The outcome rests on the text form of the scalar. An integer 0 prints as "0" and
                // gives false, while 1 or 2 give true. A decimal zero such as 0.0 prints as "0.0"
                // and gives true, and DBNull.Value prints as an empty string and also gives true,
                // so the not-issued case is only recognised when the procedure returns a value
                // whose ToString is exactly "0".
                Object objRetorno;
                // The procedure must return a scalar. Calling ToString on a null result throws
                // before the comparison runs.
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_EXISTE_NF_EMITIDA", objSqlParameter);
                // Any value other than the text "0" counts as an existing issued invoice, so a
                // count of 2 also returns true.
                return (objRetorno.ToString() != "0");

            }
            catch (Exception ex)
            {
                // Whatever the helper or the procedure throws, including a failure to obtain the
                // connection, goes back to the caller; this method never turns an error into a
                // false answer.
                throw ex;
            }
        }


        /// <summary>
        /// Lista de nota fiscal
        /// </summary>
        /// 
        /// <returns>List<NotaFiscal></returns>
        /// 
        public List<NotaFiscal> ListNotaFiscal(NotaFiscal objVO)
        {
            // This list is returned empty when the procedure yields no rows.
            List<NotaFiscal> lstNotaFiscal = new List<NotaFiscal>();
            try
            {
                // Fourteen slots, filled at indices 0 to 13 below. The array length and the
                // highest index must move together: a slot left unfilled stays null, and an index
                // past the end throws IndexOutOfRangeException before any procedure runs. The
                // values go in unchanged, without the null-to-DBNull.Value swap that
                // ListaNotaFiscalDS applies when it sends the same fourteen filters to the same
                // procedure.
                objSqlParameter = new SqlParameter[14];
                // nf travels as Int in both list calls, while SalvarNotaFiscal, the finalise,
                // cancel and delete calls send the same property as VarChar. Anyone changing the
                // type of nf on NotaFiscal therefore has to look at every call site in this class,
                // because the declared SqlDbType is repeated by hand in each one.
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_clie;
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;
                // The customer document is a VarChar filter sent exactly as objVO holds it.
                // Nothing here strips punctuation or spaces, unlike the plate handling in the save
                // methods, so a document written with dots and dashes and the same document
                // written as bare digits reach the procedure as two different strings.
                objSqlParameter[3] = new SqlParameter("@cpf_cnpj_clie", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.cpf_cnpj_clie;
                objSqlParameter[4] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.status;
                // Both period bounds are typed DateTime and carry whatever time of day objVO
                // holds. A start at midnight and an end at midnight on the same day are passed
                // exactly like that; any widening of the end bound to cover the whole day has to
                // happen in the caller or inside PR_NOTA_FISCAL_LISTA, not here.
                objSqlParameter[5] = new SqlParameter("@dt_emissao_ini", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.dt_emissao_ini;
                objSqlParameter[6] = new SqlParameter("@dt_emissao_fim", SqlDbType.DateTime);
                objSqlParameter[6].Value = objVO.dt_emissao_fim;
                // completo, status and cliente_notas_status are all declared Char and sent as
                // given; with no Size set, a one-letter value goes as a single character and a
                // longer value keeps its full length.
                objSqlParameter[7] = new SqlParameter("@completo", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.completo;
                objSqlParameter[8] = new SqlParameter("@fk_cod_cupom_regist", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_cod_cupom_regist;
                objSqlParameter[9] = new SqlParameter("@cliente_notas_status", SqlDbType.Char);
                objSqlParameter[9].Value = objVO.cliente_notas_status;
                // Unlike the parameters above, these four names carry no "@" prefix. SqlClient
                // accepts the name either way.
                objSqlParameter[10] = new SqlParameter("cod_acao", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.cod_acao;
                objSqlParameter[11] = new SqlParameter("complementar", SqlDbType.Char);
                objSqlParameter[11].Value = objVO.complementar;
                // serie_nf is VarChar in this call, whereas JaExisteNFEmitida and
                // ListNotaFiscalPDV declare the same property as Char. fk_adm_cli stays Int here,
                // as it does in every list call of this class.
                objSqlParameter[12] = new SqlParameter("serie_nf", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.serie_nf;
                objSqlParameter[13] = new SqlParameter("fk_adm_cli", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.fk_adm_cli;

                // The reader comes from DataExecuteNullableReader, which takes no connection
                // argument here, so the helper owns the connection.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_NOTA_FISCAL_LISTA", objSqlParameter);

                // This loop is the only consumer of dr: each Read moves to the next row and
                // PopulateObjectReader reads that row by column name. An exception from the mapper
                // leaves both the loop and the method, so the rows added before it are discarded
                // together with the list instead of being returned in part.
                while (dr.Read())
                {
                    // Each row goes through PopulateObjectReader. The procedure's result set must
                    // therefore include every column read there without a guard.
                    lstNotaFiscal.Add(
                        PopulateObjectReader(dr)
                    );
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The reader is closed in finally so that a failure while reading rows still
                // releases it.
                dr.Close();
                // Dispose runs right after Close on the same reader object. After this pair, dr
                // still refers to the closed reader until the next list or critique call on this
                // thread assigns a new one, so nothing outside these methods should read dr.
                dr.Dispose();
            }
            // Rows come back in the order the procedure produces them. Nothing here sorts, groups
            // or drops duplicate nf values, so two rows for the same invoice give two separate
            // NotaFiscal objects in the list.
            return lstNotaFiscal;
        }

        /// <summary>
        /// Lista de nota fiscal
        /// </summary>
        /// 
        /// <returns>List<NotaFiscal></returns>
        /// 
        public List<NotaFiscal> ListNotaFiscalPDV(NotaFiscal objVO)
        {
            // PDV variant of ListNotaFiscal. It adds item, ultima_nota, tipo_nf, vendedor_logado
            // and nr_pedido_cliente filters, and it drops cliente_notas_status and complementar.
            List<NotaFiscal> lstNotaFiscal = new List<NotaFiscal>();
            try
            {
                // Seventeen slots, indices 0 to 16, every name written with the @ prefix. As in
                // ListNotaFiscal, the values are assigned unchanged, so a property that is null
                // reaches SqlClient as a null Value rather than DBNull.Value; ListaNotaFiscalDSPDV
                // sends the same seventeen filters with that swap made explicitly.
                objSqlParameter = new SqlParameter[17];
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_clie;
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;
                objSqlParameter[3] = new SqlParameter("@cpf_cnpj_clie", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.cpf_cnpj_clie;
                objSqlParameter[4] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.status;
                objSqlParameter[5] = new SqlParameter("@dt_emissao_ini", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.dt_emissao_ini;
                objSqlParameter[6] = new SqlParameter("@dt_emissao_fim", SqlDbType.DateTime);
                objSqlParameter[6].Value = objVO.dt_emissao_fim;
                objSqlParameter[7] = new SqlParameter("@completo", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.completo;
                objSqlParameter[8] = new SqlParameter("@fk_cod_cupom_regist", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_cod_cupom_regist;
                // item is sent as Int and has no counterpart in ListNotaFiscal.
                // PopulateObjectReader never reads an item column, so this filter can change which
                // rows come back but leaves no trace in the returned objects.
                objSqlParameter[9] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.item;
                objSqlParameter[10] = new SqlParameter("@serie_nf", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.serie_nf;
                // ultima_nota is a Char filter with no matching property filled on read; like
                // item, it only affects which rows the procedure returns.
                objSqlParameter[11] = new SqlParameter("@ultima_nota", SqlDbType.Char);
                objSqlParameter[11].Value = objVO.ultima_nota;
                objSqlParameter[12] = new SqlParameter("@cod_acao", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.cod_acao;
                // tipo_nf goes as VarChar and vendedor_logado as Int. Neither is read back by
                // PopulateObjectReader, so a caller cannot tell from a returned object which of
                // these filters produced it.
                objSqlParameter[13] = new SqlParameter("@tipo_nf", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.tipo_nf;
                objSqlParameter[14] = new SqlParameter("@vendedor_logado", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.vendedor_logado;
                objSqlParameter[15] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[15].Value = objVO.fk_adm_cli;
                // nr_pedido_cliente goes as VarChar exactly as held, so an empty string reaches
                // the procedure as an empty string. The DataSet counterpart ListaNotaFiscalDSPDV
                // turns both null and "" into NULL, so the two calls can filter differently when
                // given the same objVO with an empty order number.
                objSqlParameter[16] = new SqlParameter("@nr_pedido_cliente", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.nr_pedido_cliente;

                // The rows are mapped by the same PopulateObjectReader, so this procedure must
                // return the same unguarded columns.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_NOTA_FISCAL_PDV_LISTA", objSqlParameter);

                // Each row produces a fresh NotaFiscal. objVO is only read for its filter values
                // and is never written, so the caller's filter object comes back unchanged and can
                // be reused for the next call.
                while (dr.Read())
                {
                    lstNotaFiscal.Add(
                        PopulateObjectReader(dr)
                    );
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dr.Close();
                // As in ListNotaFiscal, Close and Dispose run on every exit path, including when a
                // row fails to map partway through the result.
                dr.Dispose();
            }
            // An empty list, never null, is the answer when the procedure yields no rows, so
            // callers can iterate the result without a null test.
            return lstNotaFiscal;
        }

        /// <summary>
        /// Lista de Notas Fiscais DS
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListaNotaFiscalDS(NotaFiscal objVO)
        {
            // DataSet versions open their own SqlConnection from the connection string, not the
            // helper connection. The using blocks dispose the connection, command and adapter even
            // when Fill throws.
            DataSet ds = new DataSet();
            // Only the connection string is read from DataConexao here. This method does not call
            // obterConnection, so it runs on a SqlConnection it creates and disposes itself,
            // separate from whatever connection the scalar and reader helpers use.
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    // This is the same procedure as ListNotaFiscal, but the results are kept as
                    // raw tables, so columns that PopulateObjectReader ignores are preserved.
                    using (SqlCommand cmd = new SqlCommand("PR_NOTA_FISCAL_LISTA", conexao))
                    {
                        // StoredProcedure makes SqlClient treat the command text as a procedure
                        // name and bind every parameter by its name, so the order of the
                        // AddWithValue calls below does not matter, only the spelling of each
                        // name.
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            // SelectCommand is the same cmd instance, so every parameter added
                            // through da.SelectCommand.Parameters lands in cmd's collection. The
                            // using blocks dispose the adapter first, then the command, then the
                            // connection, in reverse order of creation.
                            da.SelectCommand = cmd;
                            // Every filter follows the same rule: a null property is sent as
                            // DBNull.Value, so the procedure receives SQL NULL for that filter and
                            // not a missing parameter.
                            if (objVO.nf != null)
                            {
                                // AddWithValue infers the SQL type from the boxed value: an int
                                // becomes Int, a DateTime becomes DateTime and a string becomes
                                // NVarChar sized to its length. No SqlDbType is set anywhere in
                                // this method, so the types can differ from the explicit ones
                                // ListNotaFiscal sends to the same procedure, for example NVarChar
                                // here against VarChar there for cpf_cnpj_clie.
                                da.SelectCommand.Parameters.AddWithValue("@nf", objVO.nf);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf", DBNull.Value);
                            }
                            // A nullable int holding 42 boxes to a plain int 42, so AddWithValue
                            // sees an Int value; only the null case needs the explicit
                            // DBNull.Value branch, because AddWithValue cannot infer a type from a
                            // null reference.
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.cpf_cnpj_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }
                            if (objVO.status != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }
                            // Each period bound is tested on its own, so a start date with a null
                            // end sends the start date and NULL. For example, a start on the first
                            // day of a month with no end date reaches the procedure as that date
                            // together with NULL for @dt_emissao_fim.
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
                            if (objVO.completo != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@completo", objVO.completo);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@completo", DBNull.Value);
                            }
                            if (objVO.fk_cod_cupom_regist != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cupom_regist", objVO.fk_cod_cupom_regist);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cupom_regist", DBNull.Value);
                            }

                            // cod_acao and complementar are added here with the @ prefix, while
                            // ListNotaFiscal adds the same two, together with serie_nf and
                            // fk_adm_cli, without it; both forms bind to the same procedure
                            // parameters.
                            if (objVO.cliente_notas_status != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cliente_notas_status", objVO.cliente_notas_status);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cliente_notas_status", DBNull.Value);
                            }
                            if (objVO.cod_acao != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_acao", objVO.cod_acao);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_acao", DBNull.Value);
                            }
                            if (objVO.complementar != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@complementar", objVO.complementar);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@complementar", DBNull.Value);
                            }

                            // serie_nf and fk_adm_cli close the list at fourteen parameters, the
                            // same set ListNotaFiscal sends. A new filter on PR_NOTA_FISCAL_LISTA
                            // therefore has to be added in both methods to keep the object list
                            // and the DataSet view returning the same rows.
                            if (objVO.serie_nf != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@serie_nf", objVO.serie_nf);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@serie_nf", DBNull.Value);
                            }

                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            // Fill opens and closes the connection itself. Each result set of the
                            // procedure becomes one table in ds.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            // The DataSet holds one table per result set, named by the adapter "Table", "Table1"
            // and so on, so callers that read ds.Tables[0] see the first result set. A result set
            // with no rows still yields a table with its columns and no rows, not a missing table.
            return ds;
        }

        /// <summary>
        /// Lista de Notas Fiscais DS PDV
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListaNotaFiscalDSPDV(NotaFiscal objVO)
        {
            // DataSet counterpart of ListNotaFiscalPDV against PR_NOTA_FISCAL_PDV_LISTA.
            DataSet ds = new DataSet();
            // Same own-connection pattern as ListaNotaFiscalDS: the string comes from DataConexao,
            // and the SqlConnection is created, used by Fill and disposed inside this method.
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    // The seventeen parameters below carry the same names ListNotaFiscalPDV sends
                    // to this procedure, but here each one is typed by AddWithValue from its value
                    // rather than by an explicit SqlDbType, so a string filter goes as NVarChar
                    // here and as VarChar or Char there.
                    using (SqlCommand cmd = new SqlCommand("PR_NOTA_FISCAL_PDV_LISTA", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.nf != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf", objVO.nf);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf", DBNull.Value);
                            }
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.cpf_cnpj_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }
                            if (objVO.status != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }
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
                            if (objVO.completo != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@completo", objVO.completo);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@completo", DBNull.Value);
                            }
                            if (objVO.fk_cod_cupom_regist != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cupom_regist", objVO.fk_cod_cupom_regist);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cupom_regist", DBNull.Value);
                            }
                            // item, ultima_nota, tipo_nf and vendedor_logado are the PDV-only
                            // filters. They use a null test, so a value of 0 or an empty string is
                            // still sent as that value, never as NULL; only a null property
                            // becomes NULL.
                            if (objVO.item != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@item", objVO.item);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@item", DBNull.Value);
                            }
                            // serie_nf is sent without trimming, so any padding held in objVO
                            // reaches the procedure as is; in this class only
                            // SalvarNotaFiscalSimples trims the series before sending it.
                            if (objVO.serie_nf != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@serie_nf", objVO.serie_nf);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@serie_nf", DBNull.Value);
                            }
                            if (objVO.ultima_nota != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@ultima_nota", objVO.ultima_nota);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@ultima_nota", DBNull.Value);
                            }
                            if (objVO.cod_acao != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_acao", objVO.cod_acao);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_acao", DBNull.Value);
                            }
                            if (objVO.tipo_nf != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_nf", objVO.tipo_nf);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_nf", DBNull.Value);
                            }
                            if (objVO.vendedor_logado != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@vendedor_logado", objVO.vendedor_logado);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@vendedor_logado", DBNull.Value);
                            }
                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            // This filter differs from the others: an empty string is sent as NULL
                            // as well, not only a null value. For example, "" becomes NULL while
                            // "123" is passed through.
                            if (!string.IsNullOrEmpty(objVO.nr_pedido_cliente))
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nr_pedido_cliente", objVO.nr_pedido_cliente);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nr_pedido_cliente", DBNull.Value);
                            }

                            // All seventeen parameters are in place at this point; Fill runs the
                            // procedure once and adds each of its result sets to ds as a separate
                            // table.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista de Notas Fiscais DS
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListaNotaFiscal(NotaFiscal objVO)
        {
            // ListaNotaFiscal differs from ListNotaFiscal by one letter, but it returns a raw
            // DataSet from PR_REL_FATURAMENTO rather than mapped objects from
            // PR_NOTA_FISCAL_LISTA, so picking the wrong one changes both the procedure that runs
            // and the type of the result.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    // Billing report. Only company, customer document, issue period and fk_adm_cli
                    // are passed, even though objVO carries more filters.
                    using (SqlCommand cmd = new SqlCommand("PR_REL_FATURAMENTO", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            // When the five properties read here are all null, all five parameters
                            // go as NULL. Any other property set on objVO, such as nf or status,
                            // has no effect on this report because this method never reads it.
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.cpf_cnpj_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }
                            // The two period bounds follow the same null-to-NULL rule
                            // independently; a caller that sets only the end date sends NULL for
                            // the start.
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
                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            // The caller receives ds even when the report returns no rows; only an exception
            // prevents the return, and in that case the caller gets no DataSet at all.
            return ds;
        }

        /// <summary>
        /// Lista de Faturamento por Cliente DS
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListaNotaFiscalCliente(NotaFiscal objVO)
        {
            // Per-customer report: the customer is chosen by the key fk_cod_clie, not by the
            // cpf_cnpj_clie document used in ListaNotaFiscal, and no fk_adm_cli is sent to this
            // procedure.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    // Billing by customer. exibir_no_rel is passed straight through, and null
                    // becomes SQL NULL.
                    using (SqlCommand cmd = new SqlCommand("PR_REL_FATURAMENTO_CLIENTE", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            // fk_cod_clie is the only customer filter here; a cpf_cnpj_clie set on
                            // objVO is ignored by this method.
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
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
                            if (objVO.exibir_no_rel != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@exibir_no_rel", objVO.exibir_no_rel);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@exibir_no_rel", DBNull.Value);
                            }
                            // Fill adds every result set of PR_REL_FATURAMENTO_CLIENTE as its own
                            // table, so ds.Tables[0] is the first one and any further sets follow
                            // in order.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista de Faturamento por Vendedor DS
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListaNotaFiscalVendedor(NotaFiscal objVO)
        {
            // Four filters only: company, fk_cod_vendedor and the two period bounds. Neither the
            // customer nor fk_adm_cli takes part, so two callers with different fk_adm_cli values
            // get the same report for the same other filters.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    // Billing by seller. The filter is fk_cod_vendedor, not cod_vendedor.
                    using (SqlCommand cmd = new SqlCommand("PR_REL_FATURAMENTO_VENDEDOR", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            // Setting fk_cod_vendedor on a filter object does not touch
                            // cod_vendedor, which PopulateObjectReader fills from result rows; an
                            // object loaded by a list call therefore has to have fk_cod_vendedor
                            // set separately before it can drive this report.
                            if (objVO.fk_cod_vendedor != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", objVO.fk_cod_vendedor);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                            }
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
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Populate Object NotaFiscal
        /// </summary>
        /// 
        /// <returns>NotaFiscal</returns>
        /// 
        private NotaFiscal PopulateObjectReader(NullableDataReader dr)
        {
            // Each call starts from a new NotaFiscal, so no value can leak from the previous row
            // into the next; any property not assigned below keeps the default that NotaFiscal
            // itself provides.
            NotaFiscal objVO = new NotaFiscal();
            // This item object is created but never attached to objVO.
            NotaFiscalItem objVONotaFiscalItem = new NotaFiscalItem();
            // Columns are looked up by name, so their order in the result set does not matter,
            // only their spelling. The reads from here through cod_gerente have no guard, so a
            // missing name throws from the indexer and the calling list method returns no list at
            // all.
            objVO.nf = UtilitarioDBNull.Instance.DBNullInt(dr["nf"]);
            objVO.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            // peso_bruto through total_irpj all go through DBNullDouble. SalvarNotaFiscal later
            // sends peso_bruto and peso_liquido as Decimal parameters unchanged, while
            // SalvarNotaFiscalSimples rounds them to three decimals first, so a weight read here
            // as 1.23456 is saved by that method as 1.235.
            objVO.peso_bruto = UtilitarioDBNull.Instance.DBNullDouble(dr["peso_bruto"]);
            objVO.peso_liquido = UtilitarioDBNull.Instance.DBNullDouble(dr["peso_liquido"]);
            objVO.total_prod = UtilitarioDBNull.Instance.DBNullDouble(dr["total_prod"]);
            objVO.total_nf = UtilitarioDBNull.Instance.DBNullDouble(dr["total_nf"]);
            objVO.total_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["total_icms"]);
            objVO.total_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["total_ipi"]);
            objVO.total_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["total_pis"]);
            objVO.total_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["total_cofins"]);
            objVO.total_csll = UtilitarioDBNull.Instance.DBNullDouble(dr["total_csll"]);
            objVO.total_irpj = UtilitarioDBNull.Instance.DBNullDouble(dr["total_irpj"]);
            // dt_criacao and dt_alteracao go through DBNullDateTime. They are read only: no save
            // method in this class sends either of them to a procedure.
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            // criado_por and alterado_por are read as text; the save methods send the property
            // values back as VarChar @criado_por and @alterado_por, so a loaded object saved again
            // repeats these values unless the caller replaces them.
            objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objVO.vlr_frete = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_frete"]);
            objVO.vlr_seguro = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_seguro"]);
            objVO.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objVO.outras_desp = UtilitarioDBNull.Instance.DBNullDouble(dr["outras_desp"]);
            objVO.desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto"]);
            objVO.marca = UtilitarioDBNull.Instance.DBNullString(dr["marca"]);
            objVO.especie = UtilitarioDBNull.Instance.DBNullString(dr["especie"]);
            objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            objVO.numeracao = UtilitarioDBNull.Instance.DBNullString(dr["numeracao"]);
            // nome_fant_clie and uf are filled from the row for display; no method in this class
            // sends either of them to a procedure.
            objVO.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            objVO.uf = UtilitarioDBNull.Instance.DBNullString(dr["uf"]);
            // fk_cod_transp, fk_id_lista_preco, fk_cod_tipo_doc and other fields use DBNullInt1
            // rather than DBNullInt, so they may map database null differently from the DBNullInt
            // columns.
            objVO.fk_cod_transp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_transp"]);
            // fk_cod_pgto goes through DBNullInt; SalvarNotaFiscal sends it back as Int
            // @fk_cod_pgto next to the transport key.
            objVO.fk_cod_pgto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pgto"]);
            // cpf_cnpj_clie is both a column read here and a filter in the list and report calls,
            // so an object loaded by a list call can be passed back as a filter and carries this
            // document unchanged.
            objVO.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]);
            objVO.rg_ie_clie = UtilitarioDBNull.Instance.DBNullString(dr["rg_ie_clie"]);
            // The customer address columns, from endereco_comr to telefone_comr, are filled for
            // display only; none of them is sent by any save method here.
            objVO.endereco_comr = UtilitarioDBNull.Instance.DBNullString(dr["endereco_comr"]);
            objVO.nome_cida = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida"]);
            objVO.bairro_comr = UtilitarioDBNull.Instance.DBNullString(dr["bairro_comr"]);
            objVO.cep_comr = UtilitarioDBNull.Instance.DBNullString(dr["cep_comr"]);
            objVO.ddd_comr = UtilitarioDBNull.Instance.DBNullString(dr["ddd_comr"]);
            objVO.telefone_comr = UtilitarioDBNull.Instance.DBNullString(dr["telefone_comr"]);
            // uf_placa and placa come back as stored. The save methods strip dashes and upper-case
            // placa on the way in, so a plate last saved through those methods is already in that
            // normalised form when read here.
            objVO.uf_placa = UtilitarioDBNull.Instance.DBNullString(dr["uf_placa"]);
            objVO.placa = UtilitarioDBNull.Instance.DBNullString(dr["placa"]);
            objVO.adicionais = UtilitarioDBNull.Instance.DBNullString(dr["adicionais"]);
            objVO.resp_frete = UtilitarioDBNull.Instance.DBNullString(dr["resp_frete"]);
            // dsc_acao and protocolo_autorizacao are read only; no method in this class sends
            // either of them to a procedure.
            objVO.dsc_acao = UtilitarioDBNull.Instance.DBNullString(dr["dsc_acao"]);
            objVO.protocolo_autorizacao = UtilitarioDBNull.Instance.DBNullString(dr["protocolo_autorizacao"]);
            // fk_cod_cupom_regist, cod_vendedor and cod_gerente end the unguarded run.
            // SalvarNotaFiscalSimples sends all three back as Int parameters, so values read here
            // go back unchanged when a loaded object is saved through that method.
            objVO.fk_cod_cupom_regist = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_cupom_regist"]);
            objVO.cod_vendedor = UtilitarioDBNull.Instance.DBNullInt(dr["cod_vendedor"]);
            objVO.cod_gerente = UtilitarioDBNull.Instance.DBNullInt(dr["cod_gerente"]);
            // From here on, each column read is wrapped in its own try with an empty catch. A
            // column absent from a given procedure's result leaves that property at its default
            // and does not fail the row.
            try
            {
                // The empty catch swallows any exception from this read, not only a missing
                // column: a failure inside DBNullString on an unexpected value also leaves
                // serie_nf at its default. SalvarNotaFiscalSimples calls Trim on serie_nf, so that
                // default is what it would trim when such an object is saved.
                objVO.serie_nf = UtilitarioDBNull.Instance.DBNullString(dr["serie_nf"]);
            }
            catch (Exception)
            {

            }
            try
            {
                // cod_acao is both a list filter and a column read here, so an object read by one
                // list call can be fed back as the filter of the next call with the same code.
                objVO.cod_acao = UtilitarioDBNull.Instance.DBNullString(dr["cod_acao"]);
            }
            catch (Exception)
            {

            }
            try
            {
                // chave_acesso is the value FinalizarNotaFiscal and FinalizarNotaFiscalPdv send as
                // @chave_acesso. A row without that column leaves the property at its default, and
                // that default is what those methods would then send.
                objVO.chave_acesso = UtilitarioDBNull.Instance.DBNullString(dr["chave_acesso"]);
            }
            catch (Exception)
            {

            }
            try
            {
                // contra_apresentacao, and consumidor_final below, go back as Char parameters
                // under the same names in SalvarNotaFiscalSimples.
                objVO.contra_apresentacao = UtilitarioDBNull.Instance.DBNullString(dr["contra_apresentacao"]);
            }
            catch (Exception)
            {

            }
            try
            {
                objVO.consumidor_final = UtilitarioDBNull.Instance.DBNullString(dr["consumidor_final"]);
            }
            catch (Exception)
            {

            }
            try
            {
                // dt_saida is filled here, but SalvarNotaFiscalSimples fills @dt_saida from the
                // separate property sdt_saida. An object read through this method and saved again
                // sends whatever sdt_saida holds, not this date, unless the caller copies the
                // value across.
                objVO.dt_saida = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_saida"]);
            }
            catch (Exception)
            {

            }
            try
            {
                // finNFE is sent back as Char @finNFE by SalvarNotaFiscalSimples.
                objVO.finNFE = UtilitarioDBNull.Instance.DBNullString(dr["finNFE"]);
            }
            catch (Exception)
            {

            }
            try
            {
                // The column name is lowercase "iesubtribut" while the property is IEsubtribut.
                // The reader lookup must match the procedure's column name.
                objVO.IEsubtribut = UtilitarioDBNull.Instance.DBNullString(dr["iesubtribut"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // nf_referenciada is assigned only when the column is not DBNull. Otherwise it
                // keeps the default of the new object.
                if (dr["nf_referenciada"] != System.DBNull.Value)
                {
                    // The column is indexed twice, once for the DBNull test and once inside
                    // DBNullInt. A DBNull value skips the assignment altogether, so DBNullInt's
                    // own null handling never runs for this property.
                    objVO.nf_referenciada = UtilitarioDBNull.Instance.DBNullInt(dr["nf_referenciada"]);
                }
            }
            catch (Exception)
            {
            }
            try
            {
                // The column razao_soc_clie fills the property nome_razao_soc_clie. The names
                // differ on purpose of the mapping, so renaming either side breaks it.
                objVO.nome_razao_soc_clie = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_clie"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // uf_embarque and local_embarque are sent back by SalvarNotaFiscalSimples under
                // the same names, the first as Char and the second as VarChar.
                objVO.uf_embarque = UtilitarioDBNull.Instance.DBNullString(dr["uf_embarque"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.local_embarque = UtilitarioDBNull.Instance.DBNullString(dr["local_embarque"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // cliente_notas_status is read back under the same name it uses as a Char filter
                // in ListNotaFiscal and ListaNotaFiscalDS.
                objVO.cliente_notas_status = UtilitarioDBNull.Instance.DBNullString(dr["cliente_notas_status"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // tipo_comissao goes back as a single Char @tipo_comissao in
                // SalvarNotaFiscalSimples, next to the per-item commission strings sent there.
                objVO.tipo_comissao = UtilitarioDBNull.Instance.DBNullString(dr["tipo_comissao"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // liberado_por is what LiberarCreditoNotaFiscal sends as @liberado_por.
                // dt_liberacao, read below, is only read; no method in this class sends it to a
                // procedure.
                objVO.liberado_por = UtilitarioDBNull.Instance.DBNullString(dr["liberado_por"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.dt_liberacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_liberacao"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // pedido_compra_cli goes back as VarChar @pedido_compra_cli in
                // SalvarNotaFiscalSimples; it is a separate property from nr_pedido_cliente, the
                // PDV list filter.
                objVO.pedido_compra_cli = UtilitarioDBNull.Instance.DBNullString(dr["pedido_compra_cli"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // The totals from base_icms to vlr_cofins are each guarded on their own, so a
                // procedure that returns only some of them fills those and leaves the rest at
                // their defaults. base_icms through vlr_icms_st are read the same way, with the
                // same helpers, by PopulateObjectReaderDoctoSped.
                objVO.base_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.base_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms_st"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.vlr_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms_st"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // fk_cod_cc and fk_sub_cod_cc are read as text. Several report methods send them
                // back as filters through AddWithValue, where a string value is typed NVarChar.
                objVO.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // The column dest_oper fills destino_operacao, and the column tipo_atend fills
                // tipo_atendimento.
                objVO.destino_operacao = UtilitarioDBNull.Instance.DBNullString(dr["dest_oper"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.tipo_atendimento = UtilitarioDBNull.Instance.DBNullString(dr["tipo_atend"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // fk_seq_banco uses DBNullInt1 and is sent back by SalvarNotaFiscalSimples as Int
                // @fk_seq_banco.
                objVO.fk_seq_banco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_banco"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // chave_acesso_nf_ref is kept apart from chave_acesso and goes back as VarChar
                // @chave_acesso_nf_ref in SalvarNotaFiscalSimples.
                objVO.chave_acesso_nf_ref = UtilitarioDBNull.Instance.DBNullString(dr["chave_acesso_nf_ref"]);
            }
            catch (Exception)
            {
            }

            // These three reads have no guard. Every procedure mapped here must return
            // fk_id_lista_preco, fk_cod_tipo_doc and dsc_tipo_doc.
            objVO.fk_id_lista_preco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_lista_preco"]);

            // fk_cod_tipo_doc goes back as Int @fk_cod_tipo_doc in SalvarNotaFiscalSimples, while
            // dsc_tipo_doc, read next, is never sent by any method here.
            objVO.fk_cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_tipo_doc"]);
            objVO.dsc_tipo_doc = UtilitarioDBNull.Instance.DBNullString(dr["dsc_tipo_doc"]);

            try
            {
                // vFCPUFDest, vICMSUFDest and vICMSUFRemet are invoice totals read under their own
                // names. SalvarNotaFiscalSimples sends only the relacao_ variants of these three,
                // so the totals read here are not sent back by any save in this class.
                objVO.vFCPUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vFCPUFDest"]);
            }
            catch (Exception) { }

            try
            {
                objVO.vICMSUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSUFDest"]);
            }
            catch (Exception) { }

            try
            {
                objVO.vICMSUFRemet = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSUFRemet"]);
            }
            catch (Exception) { }

            try
            {
                // despesa_compor_bc goes back as Char @despesa_compor_bc in
                // SalvarNotaFiscalSimples.
                objVO.despesa_compor_bc = UtilitarioDBNull.Instance.DBNullString(dr["despesa_compor_bc"]);
            }
            catch (Exception) { }

            try
            {
                // fk_adm_cli is read through a guarded DBNullInt1. When the column is absent the
                // property keeps its default, and a loaded object reused for ExcluirNotaFiscal,
                // CancelarNotaFiscal or CopiarNotaFiscal sends that default as @fk_adm_cli.
                objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            }
            catch (Exception) { }

            try
            {
                // razao_soc_transp and cnpj_transp are read for display; no method in this class
                // sends either of them to a procedure.
                objVO.razao_soc_transp = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_transp"]);
            }
            catch (Exception) { }

            try
            {
                objVO.cnpj_transp = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_transp"]);
            }
            catch (Exception) { }

            try
            {
                // fk_cod_motorista goes back as Int @fk_cod_motorista in SalvarNotaFiscalSimples.
                objVO.fk_cod_motorista = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_motorista"]);
            }
            catch (Exception) { }

            try
            {
                // data_emissao is its own property, separate from dt_criacao and from the
                // dt_emissao_ini and dt_emissao_fim filters; only this column fills it, and no
                // method here sends it.
                objVO.data_emissao = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_emissao"]);
            }
            catch (Exception) { }

            // The pickup-address fields share one try. If any one column is missing, that one and
            // every later one in the block keep their defaults, while the earlier ones remain set.
            try
            {
                objVO.cnpj_retirada = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_retirada"]);
                objVO.cpf_retirada = UtilitarioDBNull.Instance.DBNullString(dr["cpf_retirada"]);
                objVO.nome_razao_retirada = UtilitarioDBNull.Instance.DBNullString(dr["nome_razao_retirada"]);
                objVO.logradouro_retirada = UtilitarioDBNull.Instance.DBNullString(dr["logradouro_retirada"]);
                objVO.numero_retirada = UtilitarioDBNull.Instance.DBNullString(dr["numero_retirada"]);
                objVO.complemento_retirada = UtilitarioDBNull.Instance.DBNullString(dr["complemento_retirada"]);
                objVO.bairro_retirada = UtilitarioDBNull.Instance.DBNullString(dr["bairro_retirada"]);
                // ibge_municipio_retirada and cod_pais_retirada are read as strings here, while
                // SalvarNotaFiscalSimples declares their parameters as Int, so SqlClient has to
                // convert the text to an integer when the command runs: "12345" converts, while
                // non-numeric text makes the save fail.
                objVO.ibge_municipio_retirada = UtilitarioDBNull.Instance.DBNullString(dr["ibge_municipio_retirada"]);
                objVO.nome_cida_retirada = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida_retirada"]);
                objVO.uf_retirada = UtilitarioDBNull.Instance.DBNullString(dr["uf_retirada"]);
                objVO.cep_retirada = UtilitarioDBNull.Instance.DBNullString(dr["cep_retirada"]);
                objVO.cod_pais_retirada = UtilitarioDBNull.Instance.DBNullString(dr["cod_pais_retirada"]);
                objVO.nome_pais_retirada = UtilitarioDBNull.Instance.DBNullString(dr["nome_pais_retirada"]);
                objVO.telefone_retirada = UtilitarioDBNull.Instance.DBNullString(dr["telefone_retirada"]);
                objVO.email_retirada = UtilitarioDBNull.Instance.DBNullString(dr["email_retirada"]);
                objVO.inscr_est_retirada = UtilitarioDBNull.Instance.DBNullString(dr["inscr_est_retirada"]);
            }
            catch (Exception) { }

            try
            {
                // cnpj_intermediador and nome_intermediador are guarded separately, so one can be
                // filled while the other stays at its default; both go back as VarChar in
                // SalvarNotaFiscalSimples.
                objVO.cnpj_intermediador = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_intermediador"]);
            }
            catch (Exception) { }

            try
            {
                objVO.nome_intermediador = UtilitarioDBNull.Instance.DBNullString(dr["nome_intermediador"]);
            }
            catch (Exception) { }

            try
            {
                objVO.nf_entrada_terceiros = UtilitarioDBNull.Instance.DBNullInt(dr["nf_entrada_terceiros"]);
            }
            catch (Exception) { }

            try
            {
                // tpNfCredito and tpNfDebito are the last reads; SalvarNotaFiscalSimples sends
                // them in its final two slots, 213 and 214.
                objVO.tpNfCredito = UtilitarioDBNull.Instance.DBNullString(dr["tpNfCredito"]);
            }
            catch (Exception) { }

            try
            {
                objVO.tpNfDebito = UtilitarioDBNull.Instance.DBNullString(dr["tpNfDebito"]);
            }
            catch (Exception) { }

            // The returned object gives no sign of which guarded columns were present: a default
            // value may mean the column was absent, the read failed inside a helper, or the
            // database held that value.
            return objVO;
        }

        /// <summary>
        /// Salvar Nota Fiscal
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// <param name="@critica">Critica da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string SalvarNotaFiscal(NotaFiscal objVO, ref DataTable dtCriticas)
        {
            // Three outcomes reach the caller: the text "Erro!" when critiques exist and nothing
            // is saved, the scalar from PR_FATURAMENTO_SALVAR as text, or null when that scalar is
            // null. A null dtCriticas makes CriticarNotaFiscal throw inside Load, so the exception
            // reaches the caller before any save is attempted.
            try
            {
                // CriticarNotaFiscal loads rows into dtCriticas, so rows already in the table
                // before the call also count as critiques.
                if (!CriticarNotaFiscal(objVO, ref dtCriticas))
                {
                    // The array is built only after CriticarNotaFiscal returns, and the order
                    // matters: that method assigns its own three-slot array to the same
                    // objSqlParameter field, so building these twenty-seven slots first would see
                    // them replaced before the save runs.
                    objSqlParameter = new SqlParameter[27];
                    // nf goes as VarChar in the save, finalise, cancel and delete calls, while the
                    // list filters send the same property as Int.
                    objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                    objSqlParameter[0].Value = objVO.nf;
                    objSqlParameter[1] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                    objSqlParameter[1].Value = objVO.fk_cod_clie;
                    objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                    objSqlParameter[2].Value = objVO.fk_cod_emp;
                    // Weights and money amounts go as Decimal with their values unchanged; this
                    // overload does not apply the three-decimal invariant-culture rounding that
                    // SalvarNotaFiscalSimples and SalvarNotaFiscalHist use for the two weights.
                    objSqlParameter[3] = new SqlParameter("@peso_bruto", SqlDbType.Decimal);
                    objSqlParameter[3].Value = objVO.peso_bruto;
                    objSqlParameter[4] = new SqlParameter("@peso_liquido", SqlDbType.Decimal);
                    objSqlParameter[4].Value = objVO.peso_liquido;
                    objSqlParameter[5] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                    objSqlParameter[5].Value = objVO.criado_por;
                    objSqlParameter[6] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                    objSqlParameter[6].Value = objVO.alterado_por;
                    objSqlParameter[7] = new SqlParameter("@vlr_frete", SqlDbType.Decimal);
                    objSqlParameter[7].Value = objVO.vlr_frete;
                    objSqlParameter[8] = new SqlParameter("@vlr_seguro", SqlDbType.Decimal);
                    objSqlParameter[8].Value = objVO.vlr_seguro;
                    objSqlParameter[9] = new SqlParameter("@status", SqlDbType.VarChar);
                    objSqlParameter[9].Value = objVO.status;
                    objSqlParameter[10] = new SqlParameter("@outras_desp", SqlDbType.Decimal);
                    objSqlParameter[10].Value = objVO.outras_desp;
                    // desconto is declared VarChar, unlike the Decimal amounts around it, here and
                    // in the other two save methods.
                    objSqlParameter[11] = new SqlParameter("@desconto", SqlDbType.VarChar);
                    objSqlParameter[11].Value = objVO.desconto;
                    objSqlParameter[12] = new SqlParameter("@marca", SqlDbType.VarChar);
                    objSqlParameter[12].Value = objVO.marca;
                    objSqlParameter[13] = new SqlParameter("@especie", SqlDbType.VarChar);
                    objSqlParameter[13].Value = objVO.especie;
                    objSqlParameter[14] = new SqlParameter("@qtde", SqlDbType.Decimal);
                    objSqlParameter[14].Value = objVO.qtde;
                    objSqlParameter[15] = new SqlParameter("@numeracao", SqlDbType.VarChar);
                    objSqlParameter[15].Value = objVO.numeracao;
                    // relacao_pedido and relacao_item_pedido are the same two values
                    // CriticarNotaFiscal has just checked, so the critique and the save always
                    // work from one and the same pair of strings taken from objVO.
                    objSqlParameter[16] = new SqlParameter("@relacao_pedido", SqlDbType.VarChar);
                    objSqlParameter[16].Value = objVO.relacao_pedido;
                    objSqlParameter[17] = new SqlParameter("@relacao_item_pedido", SqlDbType.VarChar);
                    objSqlParameter[17].Value = objVO.relacao_item_pedido;
                    objSqlParameter[18] = new SqlParameter("@fk_cod_pgto", SqlDbType.Int);
                    objSqlParameter[18].Value = objVO.fk_cod_pgto;
                    objSqlParameter[19] = new SqlParameter("@fk_cod_transp", SqlDbType.Int);
                    objSqlParameter[19].Value = objVO.fk_cod_transp;
                    objSqlParameter[20] = new SqlParameter("@uf_placa", SqlDbType.VarChar);
                    objSqlParameter[20].Value = objVO.uf_placa;
                    objSqlParameter[21] = new SqlParameter("@placa", SqlDbType.VarChar);
                    // The plate is normalised before saving: dashes are removed and letters are
                    // upper-cased. For example, "abc-1234" becomes "ABC1234". A null plate stays
                    // null.
                    objSqlParameter[21].Value = objVO.placa != null ? objVO.placa.ToString().Replace("-", "").ToUpper() : null;
                    objSqlParameter[22] = new SqlParameter("@adicionais", SqlDbType.VarChar);
                    objSqlParameter[22].Value = objVO.adicionais;
                    // resp_frete and, in the next slot, completo are declared Char;
                    // SalvarNotaFiscalSimples sends resp_frete too but has no @completo at all.
                    objSqlParameter[23] = new SqlParameter("@resp_frete", SqlDbType.Char);
                    objSqlParameter[23].Value = objVO.resp_frete;
                    objSqlParameter[24] = new SqlParameter("@completo", SqlDbType.Char);
                    objSqlParameter[24].Value = objVO.completo;
                    // cod_vendedor and cod_gerente close the set at slot 26, as Int;
                    // SalvarNotaFiscalSimples sends the same two in slots 33 and 34.
                    objSqlParameter[25] = new SqlParameter("@cod_vendedor", SqlDbType.Int);
                    objSqlParameter[25].Value = objVO.cod_vendedor;
                    objSqlParameter[26] = new SqlParameter("@cod_gerente", SqlDbType.Int);
                    objSqlParameter[26].Value = objVO.cod_gerente;
                    Object objRetorno;
                    // The helper receives the connection from obterConnection together with the
                    // array; this method neither opens nor disposes that connection itself.
                    objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_FATURAMENTO_SALVAR", objSqlParameter);
                    // Returns whatever scalar the procedure yields, as text. Returns null when the
                    // procedure yields no value.
                    if (objRetorno != null)
                        return objRetorno.ToString();
                    else
                        return null;
                }
                else
                    return "Erro!";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Salvar Nota Fiscal
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string SalvarNotaFiscal(NotaFiscal objVO)
        {
            try
            {
                // Twenty-seven slots with the same names, types and order as the overload that
                // takes dtCriticas, but nothing is checked first, so the procedure receives
                // relacao_pedido and relacao_item_pedido whatever they hold. A change to one
                // overload's parameters needs the same change here.
                objSqlParameter = new SqlParameter[27];
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_clie;
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;
                objSqlParameter[3] = new SqlParameter("@peso_bruto", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.peso_bruto;
                objSqlParameter[4] = new SqlParameter("@peso_liquido", SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.peso_liquido;
                objSqlParameter[5] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.criado_por;
                objSqlParameter[6] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.alterado_por;
                objSqlParameter[7] = new SqlParameter("@vlr_frete", SqlDbType.Decimal);
                objSqlParameter[7].Value = objVO.vlr_frete;
                objSqlParameter[8] = new SqlParameter("@vlr_seguro", SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.vlr_seguro;
                objSqlParameter[9] = new SqlParameter("@status", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.status;
                objSqlParameter[10] = new SqlParameter("@outras_desp", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.outras_desp;
                objSqlParameter[11] = new SqlParameter("@desconto", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.desconto;
                objSqlParameter[12] = new SqlParameter("@marca", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.marca;
                objSqlParameter[13] = new SqlParameter("@especie", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.especie;
                objSqlParameter[14] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[14].Value = objVO.qtde;
                objSqlParameter[15] = new SqlParameter("@numeracao", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.numeracao;
                objSqlParameter[16] = new SqlParameter("@relacao_pedido", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.relacao_pedido;
                objSqlParameter[17] = new SqlParameter("@relacao_item_pedido", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.relacao_item_pedido;
                objSqlParameter[18] = new SqlParameter("@fk_cod_pgto", SqlDbType.Int);
                objSqlParameter[18].Value = objVO.fk_cod_pgto;
                objSqlParameter[19] = new SqlParameter("@fk_cod_transp", SqlDbType.Int);
                objSqlParameter[19].Value = objVO.fk_cod_transp;
                objSqlParameter[20] = new SqlParameter("@uf_placa", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.uf_placa;
                objSqlParameter[21] = new SqlParameter("@placa", SqlDbType.VarChar);
                // Same plate normalisation as the other overload: "xyz-9a87" becomes "XYZ9A87".
                // ToUpper without an argument uses the current culture.
                objSqlParameter[21].Value = objVO.placa != null ? objVO.placa.ToString().Replace("-", "").ToUpper() : null;
                objSqlParameter[22] = new SqlParameter("@adicionais", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.adicionais;
                objSqlParameter[23] = new SqlParameter("@resp_frete", SqlDbType.Char);
                objSqlParameter[23].Value = objVO.resp_frete;
                objSqlParameter[24] = new SqlParameter("@completo", SqlDbType.Char);
                objSqlParameter[24].Value = objVO.completo;
                objSqlParameter[25] = new SqlParameter("@cod_vendedor", SqlDbType.Int);
                objSqlParameter[25].Value = objVO.cod_vendedor;
                objSqlParameter[26] = new SqlParameter("@cod_gerente", SqlDbType.Int);
                objSqlParameter[26].Value = objVO.cod_gerente;
                Object objRetorno;
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_FATURAMENTO_SALVAR", objSqlParameter);
                // A non-null scalar is turned into text, so an integer 105 comes back as "105". If
                // the helper hands back DBNull.Value rather than null, ToString gives an empty
                // string instead of null.
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Salvar Nota Fiscal Simples
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string SalvarNotaFiscalSimples(NotaFiscal objVO)
        {
            try
            {
                // The array size must equal the number of slots filled below, 0 to 214. A slot
                // left null would fail when the command is built, and an index past the end would
                // throw.
                objSqlParameter = new SqlParameter[215];
                // Slots 0 to 15 carry the same header fields, in the same order, as
                // SalvarNotaFiscal; after that the two sets part. This call sends no @completo and
                // no @relacao_pedido, and passes the two relacao_ order values further down as
                // @relacao_fk_cod_pedido and @relacao_fk_item_pedido.
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_clie;
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;
                objSqlParameter[3] = new SqlParameter("@peso_bruto", SqlDbType.Decimal);
                // The weight is rounded to three decimals with a dot separator and parsed as
                // invariant, whatever the thread culture. For example, 12.5 under a comma culture
                // gives "12,500", which becomes "12.500" and is sent as 12.5. A null weight is sent as "0".
                objSqlParameter[3].Value = objVO.peso_bruto != null ? (object)decimal.Parse(double.Parse(objVO.peso_bruto.ToString()).ToString("0.000").Replace(",", "."), CultureInfo.InvariantCulture) : "0";
                // The net weight gets the same three-decimal conversion as the gross weight:
                // 0.0004 formats as "0.000" and is sent as 0, while 2.5 arrives as 2.5.
                objSqlParameter[4] = new SqlParameter("@peso_liquido", SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.peso_liquido != null ? (object)decimal.Parse(double.Parse(objVO.peso_liquido.ToString()).ToString("0.000").Replace(",", "."), CultureInfo.InvariantCulture) : "0";
                objSqlParameter[5] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.criado_por;
                objSqlParameter[6] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.alterado_por;
                // Freight, insurance, other expenses and quantity go as Decimal with their raw
                // values; of the numeric header fields, only the two weights are rounded before
                // sending.
                objSqlParameter[7] = new SqlParameter("@vlr_frete", SqlDbType.Decimal);
                objSqlParameter[7].Value = objVO.vlr_frete;
                objSqlParameter[8] = new SqlParameter("@vlr_seguro", SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.vlr_seguro;
                objSqlParameter[9] = new SqlParameter("@status", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.status;
                objSqlParameter[10] = new SqlParameter("@outras_desp", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.outras_desp;
                // desconto is VarChar here as in the other save methods.
                objSqlParameter[11] = new SqlParameter("@desconto", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.desconto;
                objSqlParameter[12] = new SqlParameter("@marca", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.marca;
                objSqlParameter[13] = new SqlParameter("@especie", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.especie;
                objSqlParameter[14] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[14].Value = objVO.qtde;
                objSqlParameter[15] = new SqlParameter("@numeracao", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.numeracao;
                objSqlParameter[16] = new SqlParameter("@fk_cod_pgto", SqlDbType.Int);
                objSqlParameter[16].Value = objVO.fk_cod_pgto;
                objSqlParameter[17] = new SqlParameter("@fk_cod_transp", SqlDbType.Int);
                objSqlParameter[17].Value = objVO.fk_cod_transp;
                objSqlParameter[18] = new SqlParameter("@uf_placa", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.uf_placa;
                objSqlParameter[19] = new SqlParameter("@placa", SqlDbType.VarChar);
                // Same plate normalisation as SalvarNotaFiscal: dashes removed, letters
                // upper-cased, and a null plate kept as null.
                objSqlParameter[19].Value = objVO.placa != null ? objVO.placa.ToString().Replace("-", "").ToUpper() : null;
                objSqlParameter[20] = new SqlParameter("@resp_frete", SqlDbType.Char);
                objSqlParameter[20].Value = objVO.resp_frete;
                // From here the relacao_ values are VarChar text sent exactly as the caller built
                // them. This method does not split, count or compare them, so any structure inside
                // the strings is agreed between the caller and PR_FATURAMENTO_SIMPLES_SALVAR
                // alone.
                objSqlParameter[21] = new SqlParameter("@relacao_produto", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.relacao_produto;
                objSqlParameter[22] = new SqlParameter("@relacao_kitproduto", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.relacao_kitproduto;
                objSqlParameter[23] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.relacao_qtde;
                objSqlParameter[24] = new SqlParameter("@relacao_vlrunitario", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.relacao_vlrunitario;
                objSqlParameter[25] = new SqlParameter("@relacao_cfop", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.relacao_cfop;
                objSqlParameter[26] = new SqlParameter("@relacao_unidade", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.relacao_unidade;
                objSqlParameter[27] = new SqlParameter("@relacao_percicms", SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.relacao_percicms;
                objSqlParameter[28] = new SqlParameter("@relacao_vlricms", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.relacao_vlricms;
                objSqlParameter[29] = new SqlParameter("@relacao_percipi", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.relacao_percipi;
                objSqlParameter[30] = new SqlParameter("@relacao_vlripi", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.relacao_vlripi;
                objSqlParameter[31] = new SqlParameter("@adicionais", SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.adicionais;
                // fk_cod_cupom_regist, cod_vendedor and cod_gerente are Int and match the
                // properties PopulateObjectReader fills without a guard, so a loaded object saved
                // again sends the values it was read with.
                objSqlParameter[32] = new SqlParameter("@fk_cod_cupom_regist", SqlDbType.Int);
                objSqlParameter[32].Value = objVO.fk_cod_cupom_regist;
                objSqlParameter[33] = new SqlParameter("@cod_vendedor", SqlDbType.Int);
                objSqlParameter[33].Value = objVO.cod_vendedor;
                objSqlParameter[34] = new SqlParameter("@cod_gerente", SqlDbType.Int);
                objSqlParameter[34].Value = objVO.cod_gerente;
                // baixa_estoque is a Char value sent as given; nothing here supplies a fallback,
                // so a null property reaches SqlClient as a null Value.
                objSqlParameter[35] = new SqlParameter("@baixa_estoque", SqlDbType.Char);
                objSqlParameter[35].Value = objVO.baixa_estoque;
                objSqlParameter[36] = new SqlParameter("@relacao_desconto", SqlDbType.VarChar);
                objSqlParameter[36].Value = objVO.relacao_desconto;
                objSqlParameter[37] = new SqlParameter("@relacao_base_icms_st", SqlDbType.VarChar);
                objSqlParameter[37].Value = objVO.relacao_base_icms_st;
                objSqlParameter[38] = new SqlParameter("@relacao_vlr_icms_st", SqlDbType.VarChar);
                objSqlParameter[38].Value = objVO.relacao_vlr_icms_st;
                objSqlParameter[39] = new SqlParameter("@relacao_sit_tributaria_ICMS", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacao_sit_tributaria_ICMS;
                objSqlParameter[40] = new SqlParameter("@relacao_desc_produto", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.relacao_desc_produto;
                objSqlParameter[41] = new SqlParameter("@relacao_origem", SqlDbType.VarChar);
                objSqlParameter[41].Value = objVO.relacao_origem;
                objSqlParameter[42] = new SqlParameter("@relacao_perc_red_bc", SqlDbType.VarChar);
                objSqlParameter[42].Value = objVO.relacao_perc_red_bc;
                objSqlParameter[43] = new SqlParameter("@relacao_base_icms", SqlDbType.VarChar);
                objSqlParameter[43].Value = objVO.relacao_base_icms;
                // The two totals go to names ending in an underscore, @total_nf_ and
                // @total_produto_, and total_prod feeds the second one; both are Decimal with
                // unrounded values.
                objSqlParameter[44] = new SqlParameter("@total_nf_", SqlDbType.Decimal);
                objSqlParameter[44].Value = objVO.total_nf;
                objSqlParameter[45] = new SqlParameter("@total_produto_", SqlDbType.Decimal);
                objSqlParameter[45].Value = objVO.total_prod;
                objSqlParameter[46] = new SqlParameter("@relacao_vlr_icms", SqlDbType.VarChar);
                objSqlParameter[46].Value = objVO.relacao_vlr_icms;
                objSqlParameter[47] = new SqlParameter("@relacao_perc_icms_st", SqlDbType.VarChar);
                objSqlParameter[47].Value = objVO.relacao_perc_icms_st;
                // contra_apresentacao and consumidor_final are Char, matching the guarded reads of
                // the same names in PopulateObjectReader.
                objSqlParameter[48] = new SqlParameter("@contra_apresentacao", SqlDbType.Char);
                objSqlParameter[48].Value = objVO.contra_apresentacao;
                objSqlParameter[49] = new SqlParameter("@consumidor_final", SqlDbType.Char);
                objSqlParameter[49].Value = objVO.consumidor_final;
                objSqlParameter[50] = new SqlParameter("@dt_saida", SqlDbType.DateTime);
                // dt_saida is filled from sdt_saida, not from dt_saida.
                objSqlParameter[50].Value = objVO.sdt_saida;
                // relacao_nr_di through relacao_vlr_iof are six more VarChar strings; they sit
                // between @dt_saida and @finNFE and are not part of the set that
                // SalvarNotaFiscalHist sends.
                objSqlParameter[51] = new SqlParameter("@relacao_nr_di", SqlDbType.VarChar);
                objSqlParameter[51].Value = objVO.relacao_nr_di;
                objSqlParameter[52] = new SqlParameter("@relacao_data_di", SqlDbType.VarChar);
                objSqlParameter[52].Value = objVO.relacao_data_di;
                objSqlParameter[53] = new SqlParameter("@relacao_vlr_bc_II", SqlDbType.VarChar);
                objSqlParameter[53].Value = objVO.relacao_vlr_bc_II;
                objSqlParameter[54] = new SqlParameter("@relacao_vlr_desp_aduan", SqlDbType.VarChar);
                objSqlParameter[54].Value = objVO.relacao_vlr_desp_aduan;
                objSqlParameter[55] = new SqlParameter("@relacao_vlr_ii", SqlDbType.VarChar);
                objSqlParameter[55].Value = objVO.relacao_vlr_ii;
                objSqlParameter[56] = new SqlParameter("@relacao_vlr_iof", SqlDbType.VarChar);
                objSqlParameter[56].Value = objVO.relacao_vlr_iof;
                // finNFE is Char, and in the next slot IEsubtribut is sent as @iesubtribut, the
                // same lowercase name PopulateObjectReader reads it from.
                objSqlParameter[57] = new SqlParameter("@finNFE", SqlDbType.Char);
                objSqlParameter[57].Value = objVO.finNFE;
                objSqlParameter[58] = new SqlParameter("@iesubtribut", SqlDbType.VarChar);
                objSqlParameter[58].Value = objVO.IEsubtribut;
                // nf_referenciada goes as Int. PopulateObjectReader sets it only when its column
                // is non-null, so an object reloaded with a NULL reference sends whatever default
                // NotaFiscal gives the property.
                objSqlParameter[59] = new SqlParameter("@nf_referenciada", SqlDbType.Int);
                objSqlParameter[59].Value = objVO.nf_referenciada;
                // relacao_STIPI and relacao_BaseIPI start a run of per-item tax strings: these
                // two, then five PIS strings and five COFINS strings, all VarChar and all sent as
                // built.
                objSqlParameter[60] = new SqlParameter("@relacao_STIPI", SqlDbType.VarChar);
                objSqlParameter[60].Value = objVO.relacao_STIPI;
                objSqlParameter[61] = new SqlParameter("@relacao_BaseIPI", SqlDbType.VarChar);
                objSqlParameter[61].Value = objVO.relacao_BaseIPI;

                objSqlParameter[62] = new SqlParameter("@relacao_STPis", SqlDbType.VarChar);
                objSqlParameter[62].Value = objVO.relacao_STPis;
                objSqlParameter[63] = new SqlParameter("@relacao_BasePis", SqlDbType.VarChar);
                objSqlParameter[63].Value = objVO.relacao_BasePis;
                objSqlParameter[64] = new SqlParameter("@relacao_VlrAliqPis", SqlDbType.VarChar);
                objSqlParameter[64].Value = objVO.relacao_VlrAliqPis;
                objSqlParameter[65] = new SqlParameter("@relacao_PercPis", SqlDbType.VarChar);
                objSqlParameter[65].Value = objVO.relacao_PercPis;
                objSqlParameter[66] = new SqlParameter("@relacao_VlrPis", SqlDbType.VarChar);
                objSqlParameter[66].Value = objVO.relacao_VlrPis;

                objSqlParameter[67] = new SqlParameter("@relacao_STCofins", SqlDbType.VarChar);
                objSqlParameter[67].Value = objVO.relacao_STCofins;
                objSqlParameter[68] = new SqlParameter("@relacao_BaseCofins", SqlDbType.VarChar);
                objSqlParameter[68].Value = objVO.relacao_BaseCofins;
                objSqlParameter[69] = new SqlParameter("@relacao_VlrAliqCofins", SqlDbType.VarChar);
                objSqlParameter[69].Value = objVO.relacao_VlrAliqCofins;
                objSqlParameter[70] = new SqlParameter("@relacao_PercCofins", SqlDbType.VarChar);
                objSqlParameter[70].Value = objVO.relacao_PercCofins;
                objSqlParameter[71] = new SqlParameter("@relacao_VlrCofins", SqlDbType.VarChar);
                objSqlParameter[71].Value = objVO.relacao_VlrCofins;
                objSqlParameter[72] = new SqlParameter("@relacao_taxa_sicomex", SqlDbType.VarChar);
                // The parameter is spelled @relacao_taxa_sicomex while the property is
                // relacao_taxa_siscomex. The parameter name must match the procedure exactly.
                objSqlParameter[72].Value = objVO.relacao_taxa_siscomex;
                objSqlParameter[73] = new SqlParameter("@relacao_perc_ii", SqlDbType.VarChar);
                objSqlParameter[73].Value = objVO.relacao_perc_ii;

                objSqlParameter[74] = new SqlParameter("@relacao_xLocDesemb", SqlDbType.VarChar);
                objSqlParameter[74].Value = objVO.relacao_xLocDesemb;

                objSqlParameter[75] = new SqlParameter("@relacao_UFDesemb", SqlDbType.VarChar);
                objSqlParameter[75].Value = objVO.relacao_UFDesemb;

                objSqlParameter[76] = new SqlParameter("@relacao_dDesemb", SqlDbType.VarChar);
                objSqlParameter[76].Value = objVO.relacao_dDesemb;
                // relacao_iva and relacao_perc_desconto are VarChar strings like the rest of the
                // relacao_ values.
                objSqlParameter[77] = new SqlParameter("@relacao_iva", SqlDbType.VarChar);
                objSqlParameter[77].Value = objVO.relacao_iva;
                objSqlParameter[78] = new SqlParameter("@relacao_perc_desconto", SqlDbType.VarChar);
                objSqlParameter[78].Value = objVO.relacao_perc_desconto;
                // uf_embarque is Char and local_embarque VarChar, the same pair
                // PopulateObjectReader reads under those names.
                objSqlParameter[79] = new SqlParameter("@uf_embarque", SqlDbType.Char);
                objSqlParameter[79].Value = objVO.uf_embarque;
                objSqlParameter[80] = new SqlParameter("@local_embarque", SqlDbType.VarChar);
                objSqlParameter[80].Value = objVO.local_embarque;
                // Commission percentages for gerente and vendedor go as relacao_ strings, with
                // tipo_comissao as a single Char; the matching commission values follow much
                // later, in slots 134 and 135.
                objSqlParameter[81] = new SqlParameter("@relacao_perc_comissao_gerente", SqlDbType.VarChar);
                objSqlParameter[81].Value = objVO.relacao_perc_comissao_gerente;
                objSqlParameter[82] = new SqlParameter("@relacao_perc_comissao_vendedor", SqlDbType.VarChar);
                objSqlParameter[82].Value = objVO.relacao_perc_comissao_vendedor;
                objSqlParameter[83] = new SqlParameter("@tipo_comissao", SqlDbType.Char);
                objSqlParameter[83].Value = objVO.tipo_comissao;

                // relacao_base_cofins_apurado and relacao_base_pis_apurado are separate from the
                // COFINS and PIS bases sent in slots 63 and 68.
                objSqlParameter[84] = new SqlParameter("@relacao_base_cofins_apurado", SqlDbType.VarChar);
                objSqlParameter[84].Value = objVO.relacao_base_cofins_apurado;

                objSqlParameter[85] = new SqlParameter("@relacao_base_pis_apurado", SqlDbType.VarChar);
                objSqlParameter[85].Value = objVO.relacao_base_pis_apurado;

                objSqlParameter[86] = new SqlParameter("@relacao_fk_cod_pedido", SqlDbType.VarChar);
                // The order relations are sent here under the names relacao_fk_*, the same values
                // that SalvarNotaFiscal sends as @relacao_pedido and @relacao_item_pedido.
                objSqlParameter[86].Value = objVO.relacao_pedido;
                objSqlParameter[87] = new SqlParameter("@relacao_fk_item_pedido", SqlDbType.VarChar);
                objSqlParameter[87].Value = objVO.relacao_item_pedido;
                // pedido_compra_cli is the invoice-level value, distinct from the relacao_
                // customer-order strings in slots 90 and 91.
                objSqlParameter[88] = new SqlParameter("@pedido_compra_cli", SqlDbType.VarChar);
                objSqlParameter[88].Value = objVO.pedido_compra_cli;
                // Several parameter names differ from their properties here:
                // relacao_pedido_compra_cliente feeds @relacao_pedido_cliente,
                // relacao_item_pedido_compra_cliente feeds @relacao_item_ped_cliente, and
                // relacao_inf_ad_produto feeds @relacao_inf_ad_prod.
                objSqlParameter[89] = new SqlParameter("@relacao_fk_id_estoque", SqlDbType.VarChar);
                objSqlParameter[89].Value = objVO.relacao_fk_id_estoque;
                objSqlParameter[90] = new SqlParameter("@relacao_pedido_cliente", SqlDbType.VarChar);
                objSqlParameter[90].Value = objVO.relacao_pedido_compra_cliente;
                objSqlParameter[91] = new SqlParameter("@relacao_item_ped_cliente", SqlDbType.VarChar);
                objSqlParameter[91].Value = objVO.relacao_item_pedido_compra_cliente;
                objSqlParameter[92] = new SqlParameter("@relacao_inf_ad_prod", SqlDbType.VarChar);
                objSqlParameter[92].Value = objVO.relacao_inf_ad_produto;
                // fk_id_lista_preco goes as Int; PopulateObjectReader reads it without a guard, so
                // every object built by the list calls carries a value for it.
                objSqlParameter[93] = new SqlParameter("@fk_id_lista_preco", SqlDbType.Int);
                objSqlParameter[93].Value = objVO.fk_id_lista_preco;

                objSqlParameter[94] = new SqlParameter("@serie_nf", SqlDbType.Char);
                // serie_nf must not be null here because Trim is called on it. Surrounding spaces
                // are removed before the value is sent as Char.
                objSqlParameter[94].Value = objVO.serie_nf.Trim();
                // fk_cod_cc and fk_sub_cod_cc go as VarChar, matching the text they are read as.
                objSqlParameter[95] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[95].Value = objVO.fk_cod_cc;
                objSqlParameter[96] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[96].Value = objVO.fk_sub_cod_cc;
                // destino_operacao and tipo_atendimento, filled on read from the columns dest_oper
                // and tipo_atend, go back under their full names @destino_operacao and
                // @tipo_atendimento.
                objSqlParameter[97] = new SqlParameter("@destino_operacao", SqlDbType.VarChar);
                objSqlParameter[97].Value = objVO.destino_operacao;
                objSqlParameter[98] = new SqlParameter("@tipo_atendimento", SqlDbType.VarChar);
                objSqlParameter[98].Value = objVO.tipo_atendimento;
                // relacao_tpViaTransp through relacao_uf_adquirente are five more VarChar strings
                // sent unchanged.
                objSqlParameter[99] = new SqlParameter("@relacao_tpViaTransp", SqlDbType.VarChar);
                objSqlParameter[99].Value = objVO.relacao_tpViaTransp;

                objSqlParameter[100] = new SqlParameter("@relacao_vAFRMM", SqlDbType.VarChar);
                objSqlParameter[100].Value = objVO.relacao_vAFRMM;

                objSqlParameter[101] = new SqlParameter("@relacao_tpIntermedio", SqlDbType.VarChar);
                objSqlParameter[101].Value = objVO.relacao_tpIntermedio;

                objSqlParameter[102] = new SqlParameter("@relacao_cnpj_adquirente", SqlDbType.VarChar);
                objSqlParameter[102].Value = objVO.relacao_cnpj_adquirente;

                objSqlParameter[103] = new SqlParameter("@relacao_uf_adquirente", SqlDbType.VarChar);
                objSqlParameter[103].Value = objVO.relacao_uf_adquirente;

                // fk_seq_banco is Int and chave_acesso_nf_ref VarChar; both come from guarded
                // reads, so either may hold a default when the object was loaded from a procedure
                // that lacks the column.
                objSqlParameter[104] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                objSqlParameter[104].Value = objVO.fk_seq_banco;

                objSqlParameter[105] = new SqlParameter("@chave_acesso_nf_ref", SqlDbType.VarChar);
                objSqlParameter[105].Value = objVO.chave_acesso_nf_ref;

                objSqlParameter[106] = new SqlParameter("@relacao_vICMSOp", SqlDbType.VarChar);
                objSqlParameter[106].Value = objVO.relacao_vICMSOp;

                objSqlParameter[107] = new SqlParameter("@relacao_vICMSDif", SqlDbType.VarChar);
                objSqlParameter[107].Value = objVO.relacao_vICMSDif;

                // relacao_duplicatas, relacao_valores_dupl and relacao_venctos_dupl travel as
                // three separate strings; nothing here checks that they describe the same number
                // of entries.
                objSqlParameter[108] = new SqlParameter("@relacao_duplicatas", SqlDbType.VarChar);
                objSqlParameter[108].Value = objVO.relacao_duplicatas;

                objSqlParameter[109] = new SqlParameter("@relacao_valores_dupl", SqlDbType.VarChar);
                objSqlParameter[109].Value = objVO.relacao_valores_dupl;

                objSqlParameter[110] = new SqlParameter("@relacao_venctos_dupl", SqlDbType.VarChar);
                objSqlParameter[110].Value = objVO.relacao_venctos_dupl;

                objSqlParameter[111] = new SqlParameter("@relacao_cnae", SqlDbType.VarChar);
                objSqlParameter[111].Value = objVO.relacao_cnae;


                objSqlParameter[112] = new SqlParameter("@relacao_perc_carga_media", SqlDbType.VarChar);
                objSqlParameter[112].Value = objVO.relacao_perc_carga_media;

                objSqlParameter[113] = new SqlParameter("@relacao_forma_pagto", SqlDbType.VarChar);
                objSqlParameter[113].Value = objVO.relacao_forma_pagto;

                // fk_cod_tipo_doc is Int and is always set on loaded objects, because
                // PopulateObjectReader reads it without a guard.
                objSqlParameter[114] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[114].Value = objVO.fk_cod_tipo_doc;

                objSqlParameter[115] = new SqlParameter("@relacao_motivo_desoner_icms", SqlDbType.VarChar);
                objSqlParameter[115].Value = objVO.relacao_motivo_desoner_icms;

                objSqlParameter[116] = new SqlParameter("@relacao_vlr_desoner_icms", SqlDbType.VarChar);
                objSqlParameter[116].Value = objVO.relacao_vlr_desoner_icms;

                objSqlParameter[117] = new SqlParameter("@relacao_cenq_ipi", SqlDbType.VarChar);
                objSqlParameter[117].Value = objVO.relacao_cenq_ipi;

                // The group from relacao_vBCUFDest to relacao_vICMSUFRemet is sent only in its
                // relacao_ form; the totals vFCPUFDest, vICMSUFDest and vICMSUFRemet that
                // PopulateObjectReader fills are not sent by this method.
                objSqlParameter[118] = new SqlParameter("@relacao_vBCUFDest", SqlDbType.VarChar);
                objSqlParameter[118].Value = objVO.relacao_vBCUFDest;

                objSqlParameter[119] = new SqlParameter("@relacao_pFCPUFDest", SqlDbType.VarChar);
                objSqlParameter[119].Value = objVO.relacao_pFCPUFDest;

                objSqlParameter[120] = new SqlParameter("@relacao_pICMSUFDest", SqlDbType.VarChar);
                objSqlParameter[120].Value = objVO.relacao_pICMSUFDest;

                objSqlParameter[121] = new SqlParameter("@relacao_pICMSInter", SqlDbType.VarChar);
                objSqlParameter[121].Value = objVO.relacao_pICMSInter;

                objSqlParameter[122] = new SqlParameter("@relacao_pICMSInterPart", SqlDbType.VarChar);
                objSqlParameter[122].Value = objVO.relacao_pICMSInterPart;

                objSqlParameter[123] = new SqlParameter("@relacao_vFCPUFDest", SqlDbType.VarChar);
                objSqlParameter[123].Value = objVO.relacao_vFCPUFDest;

                objSqlParameter[124] = new SqlParameter("@relacao_vICMSUFDest", SqlDbType.VarChar);
                objSqlParameter[124].Value = objVO.relacao_vICMSUFDest;

                objSqlParameter[125] = new SqlParameter("@relacao_vICMSUFRemet", SqlDbType.VarChar);
                objSqlParameter[125].Value = objVO.relacao_vICMSUFRemet;

                objSqlParameter[126] = new SqlParameter("@relacao_pRedBCST", SqlDbType.VarChar);
                objSqlParameter[126].Value = objVO.relacao_pRedBCST;

                objSqlParameter[127] = new SqlParameter("@relacao_vlr_pauta", SqlDbType.VarChar);
                objSqlParameter[127].Value = objVO.relacao_vlr_pauta;

                // despesa_compor_bc is Char; the four strings that follow, relacao_ref_cfop to
                // relacao_numr_coo, are VarChar.
                objSqlParameter[128] = new SqlParameter("@despesa_compor_bc", SqlDbType.Char);
                objSqlParameter[128].Value = objVO.despesa_compor_bc;
                objSqlParameter[129] = new SqlParameter("@relacao_ref_cfop", SqlDbType.VarChar);
                objSqlParameter[129].Value = objVO.relacao_ref_cfop;
                objSqlParameter[130] = new SqlParameter("@relacao_mod_doc_fiscal", SqlDbType.VarChar);
                objSqlParameter[130].Value = objVO.relacao_mod_doc_fiscal;
                objSqlParameter[131] = new SqlParameter("@relacao_numr_ecf", SqlDbType.VarChar);
                objSqlParameter[131].Value = objVO.relacao_numr_ecf;
                objSqlParameter[132] = new SqlParameter("@relacao_numr_coo", SqlDbType.VarChar);
                objSqlParameter[132].Value = objVO.relacao_numr_coo;
                // fk_adm_cli is Int here, as in most calls of this class; CancelarNotaFiscal is
                // the call that declares it VarChar.
                objSqlParameter[133] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[133].Value = objVO.fk_adm_cli;

                // relacao_vlr_comissao_gerente and relacao_vlr_comissao_vendedor pair with the
                // percentage strings sent in slots 81 and 82.
                objSqlParameter[134] = new SqlParameter("@relacao_vlr_comissao_gerente", SqlDbType.VarChar);
                objSqlParameter[134].Value = objVO.relacao_vlr_comissao_gerente;
                objSqlParameter[135] = new SqlParameter("@relacao_vlr_comissao_vendedor", SqlDbType.VarChar);
                objSqlParameter[135].Value = objVO.relacao_vlr_comissao_vendedor;

                // The four relacao_exportacao_ strings and relacao_modBC are all VarChar.
                objSqlParameter[136] = new SqlParameter("@relacao_exportacao_drawback", SqlDbType.VarChar);
                objSqlParameter[136].Value = objVO.relacao_exportacao_drawback;
                objSqlParameter[137] = new SqlParameter("@relacao_exportacao_registro", SqlDbType.VarChar);
                objSqlParameter[137].Value = objVO.relacao_exportacao_registro;
                objSqlParameter[138] = new SqlParameter("@relacao_exportacao_quantidade", SqlDbType.VarChar);
                objSqlParameter[138].Value = objVO.relacao_exportacao_quantidade;
                objSqlParameter[139] = new SqlParameter("@relacao_exportacao_chave_acesso", SqlDbType.VarChar);
                objSqlParameter[139].Value = objVO.relacao_exportacao_chave_acesso;
                objSqlParameter[140] = new SqlParameter("@relacao_modBC", SqlDbType.VarChar);
                objSqlParameter[140].Value = objVO.relacao_modBC;

                // relacao_item_escala_relevante, relacao_item_cnpj_fabricante and
                // relacao_item_codigo_beneficio_fiscal follow the same per-item VarChar pattern.
                objSqlParameter[141] = new SqlParameter("@relacao_item_escala_relevante", SqlDbType.VarChar);
                objSqlParameter[141].Value = objVO.relacao_item_escala_relevante;
                objSqlParameter[142] = new SqlParameter("@relacao_item_cnpj_fabricante", SqlDbType.VarChar);
                objSqlParameter[142].Value = objVO.relacao_item_cnpj_fabricante;
                objSqlParameter[143] = new SqlParameter("@relacao_item_codigo_beneficio_fiscal", SqlDbType.VarChar);
                objSqlParameter[143].Value = objVO.relacao_item_codigo_beneficio_fiscal;


                objSqlParameter[144] = new SqlParameter("@relacao_perc_ipi_devolvido", SqlDbType.VarChar);
                objSqlParameter[144].Value = objVO.relacao_perc_ipi_devolvido;
                objSqlParameter[145] = new SqlParameter("@relacao_vlr_ipi_devolvido", SqlDbType.VarChar);
                objSqlParameter[145].Value = objVO.relacao_vlr_ipi_devolvido;


                // Two groups of three, relacao_*_fcp_st and relacao_*_fcp_ant_st, each with base,
                // percentage and value in that order.
                objSqlParameter[146] = new SqlParameter("@relacao_base_fcp_st", SqlDbType.VarChar);
                objSqlParameter[146].Value = objVO.relacao_base_fcp_st;
                objSqlParameter[147] = new SqlParameter("@relacao_perc_fcp_st", SqlDbType.VarChar);
                objSqlParameter[147].Value = objVO.relacao_perc_fcp_st;
                objSqlParameter[148] = new SqlParameter("@relacao_vlr_fcp_st", SqlDbType.VarChar);
                objSqlParameter[148].Value = objVO.relacao_vlr_fcp_st;

                objSqlParameter[149] = new SqlParameter("@relacao_base_fcp_ant_st", SqlDbType.VarChar);
                objSqlParameter[149].Value = objVO.relacao_base_fcp_ant_st;
                objSqlParameter[150] = new SqlParameter("@relacao_perc_fcp_ant_st", SqlDbType.VarChar);
                objSqlParameter[150].Value = objVO.relacao_perc_fcp_ant_st;
                objSqlParameter[151] = new SqlParameter("@relacao_vlr_fcp_ant_st", SqlDbType.VarChar);
                objSqlParameter[151].Value = objVO.relacao_vlr_fcp_ant_st;

                objSqlParameter[152] = new SqlParameter("@relacao_calculo_manual", SqlDbType.VarChar);
                objSqlParameter[152].Value = objVO.relacao_calculo_manual;

                // relacao_cExportador and relacao_cFabricante feed the lowercase names
                // @relacao_cexportador and @relacao_cfabricante.
                objSqlParameter[153] = new SqlParameter("@relacao_cexportador", SqlDbType.VarChar);
                objSqlParameter[153].Value = objVO.relacao_cExportador;
                objSqlParameter[154] = new SqlParameter("@relacao_cfabricante", SqlDbType.VarChar);
                objSqlParameter[154].Value = objVO.relacao_cFabricante;
                objSqlParameter[155] = new SqlParameter("@relacao_numero_cheque", SqlDbType.VarChar);
                objSqlParameter[155].Value = objVO.relacao_numero_cheque;

                // fk_cod_motorista is Int and comes from a guarded read when the object was
                // loaded.
                objSqlParameter[156] = new SqlParameter("@fk_cod_motorista", SqlDbType.Int);
                objSqlParameter[156].Value = objVO.fk_cod_motorista;

                // The sixteen pickup fields fill slots 157 to 172 in the same order
                // PopulateObjectReader reads them, which lets a load-and-save round trip be
                // checked field by field.
                objSqlParameter[157] = new SqlParameter("@cnpj_retirada", SqlDbType.VarChar);
                objSqlParameter[157].Value = objVO.cnpj_retirada;
                objSqlParameter[158] = new SqlParameter("@cpf_retirada", SqlDbType.VarChar);
                objSqlParameter[158].Value = objVO.cpf_retirada;
                objSqlParameter[159] = new SqlParameter("@nome_razao_retirada", SqlDbType.VarChar);
                objSqlParameter[159].Value = objVO.nome_razao_retirada;
                objSqlParameter[160] = new SqlParameter("@logradouro_retirada", SqlDbType.VarChar);
                objSqlParameter[160].Value = objVO.logradouro_retirada;
                objSqlParameter[161] = new SqlParameter("@numero_retirada", SqlDbType.VarChar);
                objSqlParameter[161].Value = objVO.numero_retirada;
                objSqlParameter[162] = new SqlParameter("@complemento_retirada", SqlDbType.VarChar);
                objSqlParameter[162].Value = objVO.complemento_retirada;
                objSqlParameter[163] = new SqlParameter("@bairro_retirada", SqlDbType.VarChar);
                objSqlParameter[163].Value = objVO.bairro_retirada;
                // ibge_municipio_retirada and, below, cod_pais_retirada are the only Int
                // parameters in the pickup group; the other fourteen are VarChar.
                objSqlParameter[164] = new SqlParameter("@ibge_municipio_retirada", SqlDbType.Int);
                objSqlParameter[164].Value = objVO.ibge_municipio_retirada;
                objSqlParameter[165] = new SqlParameter("@nome_cida_retirada", SqlDbType.VarChar);
                objSqlParameter[165].Value = objVO.nome_cida_retirada;
                objSqlParameter[166] = new SqlParameter("@uf_retirada", SqlDbType.VarChar);
                objSqlParameter[166].Value = objVO.uf_retirada;
                objSqlParameter[167] = new SqlParameter("@cep_retirada", SqlDbType.VarChar);
                objSqlParameter[167].Value = objVO.cep_retirada;
                objSqlParameter[168] = new SqlParameter("@cod_pais_retirada", SqlDbType.Int);
                objSqlParameter[168].Value = objVO.cod_pais_retirada;
                objSqlParameter[169] = new SqlParameter("@nome_pais_retirada", SqlDbType.VarChar);
                objSqlParameter[169].Value = objVO.nome_pais_retirada;
                objSqlParameter[170] = new SqlParameter("@telefone_retirada", SqlDbType.VarChar);
                objSqlParameter[170].Value = objVO.telefone_retirada;
                objSqlParameter[171] = new SqlParameter("@email_retirada", SqlDbType.VarChar);
                objSqlParameter[171].Value = objVO.email_retirada;
                objSqlParameter[172] = new SqlParameter("@inscr_est_retirada", SqlDbType.VarChar);
                objSqlParameter[172].Value = objVO.inscr_est_retirada;

                // relacao_vBCSTRet, relacao_pST, relacao_vICMSSubstituto and relacao_vICMSSTRet
                // are four more VarChar strings.
                objSqlParameter[173] = new SqlParameter("@relacao_vBCSTRet", SqlDbType.VarChar);
                objSqlParameter[173].Value = objVO.relacao_vBCSTRet;
                objSqlParameter[174] = new SqlParameter("@relacao_pST", SqlDbType.VarChar);
                objSqlParameter[174].Value = objVO.relacao_pST;
                objSqlParameter[175] = new SqlParameter("@relacao_vICMSSubstituto", SqlDbType.VarChar);
                objSqlParameter[175].Value = objVO.relacao_vICMSSubstituto;
                objSqlParameter[176] = new SqlParameter("@relacao_vICMSSTRet", SqlDbType.VarChar);
                objSqlParameter[176].Value = objVO.relacao_vICMSSTRet;

                // cnpj_intermediador and nome_intermediador go as VarChar under the names
                // PopulateObjectReader reads them from.
                objSqlParameter[177] = new SqlParameter("@cnpj_intermediador", SqlDbType.VarChar);
                objSqlParameter[177].Value = objVO.cnpj_intermediador;
                objSqlParameter[178] = new SqlParameter("@nome_intermediador", SqlDbType.VarChar);
                objSqlParameter[178].Value = objVO.nome_intermediador;

                // relacao_descr_pagto feeds @relacao_descricao_pagto; the four card fields that
                // follow are VarChar strings named the same as their properties.
                objSqlParameter[179] = new SqlParameter("@relacao_descricao_pagto", SqlDbType.VarChar);
                objSqlParameter[179].Value = objVO.relacao_descr_pagto;

                objSqlParameter[180] = new SqlParameter("@relacao_tpIntegra_card", SqlDbType.VarChar);
                objSqlParameter[180].Value = objVO.relacao_tpIntegra_card;

                objSqlParameter[181] = new SqlParameter("@relacao_tBand_card", SqlDbType.VarChar);
                objSqlParameter[181].Value = objVO.relacao_tBand_card;

                objSqlParameter[182] = new SqlParameter("@relacao_cnpj_card", SqlDbType.VarChar);
                objSqlParameter[182].Value = objVO.relacao_cnpj_card;

                objSqlParameter[183] = new SqlParameter("@relacao_autorizacao_card", SqlDbType.VarChar);
                objSqlParameter[183].Value = objVO.relacao_autorizacao_card;

                // Declared as VarChar even though nf_entrada_terceiros is read back with
                // DBNullInt.
                objSqlParameter[184] = new SqlParameter("@nf_entrada_terceiros", SqlDbType.VarChar);
                objSqlParameter[184].Value = objVO.nf_entrada_terceiros;

                // From here to slot 212 every IBS and CBS value is a VarChar string sent
                // unchanged, starting with the tax type, CST, class, base and the two totals.
                objSqlParameter[185] = new SqlParameter("@relacao_tipo_tributacao_ibscbs", SqlDbType.VarChar);
                objSqlParameter[185].Value = objVO.relacao_tipo_tributacao_ibscbs;

                objSqlParameter[186] = new SqlParameter("@relacao_cst_ibscbs", SqlDbType.VarChar);
                objSqlParameter[186].Value = objVO.relacao_cst_ibscbs;

                objSqlParameter[187] = new SqlParameter("@relacao_cclasstrib_ibscbs", SqlDbType.VarChar);
                objSqlParameter[187].Value = objVO.relacao_cclasstrib_ibscbs;

                objSqlParameter[188] = new SqlParameter("@relacao_base_ibscbs", SqlDbType.VarChar);
                objSqlParameter[188].Value = objVO.relacao_base_ibscbs;

                objSqlParameter[189] = new SqlParameter("@relacao_vlr_total_ibs", SqlDbType.VarChar);
                objSqlParameter[189].Value = objVO.relacao_vlr_total_ibs;

                objSqlParameter[190] = new SqlParameter("@relacao_vlr_total_cbs", SqlDbType.VarChar);
                objSqlParameter[190].Value = objVO.relacao_vlr_total_cbs;

                objSqlParameter[191] = new SqlParameter("@relacao_ind_doacao_ibscbs", SqlDbType.VarChar);
                objSqlParameter[191].Value = objVO.relacao_ind_doacao_ibscbs;


                //IBS UF
                objSqlParameter[192] = new SqlParameter("@relacao_perc_ibs_uf", SqlDbType.VarChar);
                // The UF block has seven parameters with the suffix _uf built from the stems
                // perc_ibs, vlr_ibs, perc_diferimento, vlr_diferimento, vlr_devolvido,
                // perc_reducao and perc_efetivo; the municipal and CBS blocks below repeat the
                // same seven stems with their own suffixes.
                objSqlParameter[192].Value = objVO.relacao_perc_ibs_uf;

                objSqlParameter[193] = new SqlParameter("@relacao_vlr_ibs_uf", SqlDbType.VarChar);
                objSqlParameter[193].Value = objVO.relacao_vlr_ibs_uf;

                objSqlParameter[194] = new SqlParameter("@relacao_perc_diferimento_uf", SqlDbType.VarChar);
                objSqlParameter[194].Value = objVO.relacao_perc_diferimento_uf;

                objSqlParameter[195] = new SqlParameter("@relacao_vlr_diferimento_uf", SqlDbType.VarChar);
                objSqlParameter[195].Value = objVO.relacao_vlr_diferimento_uf;

                objSqlParameter[196] = new SqlParameter("@relacao_vlr_devolvido_uf", SqlDbType.VarChar);
                objSqlParameter[196].Value = objVO.relacao_vlr_devolvido_uf;

                objSqlParameter[197] = new SqlParameter("@relacao_perc_reducao_uf", SqlDbType.VarChar);
                objSqlParameter[197].Value = objVO.relacao_perc_reducao_uf;

                objSqlParameter[198] = new SqlParameter("@relacao_perc_efetivo_uf", SqlDbType.VarChar);
                objSqlParameter[198].Value = objVO.relacao_perc_efetivo_uf;


                //IBS MUNICIPAL
                objSqlParameter[199] = new SqlParameter("@relacao_perc_ibs_munic", SqlDbType.VarChar);
                // Municipal block, slots 199 to 205, the same seven stems with the suffix _munic.
                objSqlParameter[199].Value = objVO.relacao_perc_ibs_munic;

                objSqlParameter[200] = new SqlParameter("@relacao_vlr_ibs_munic", SqlDbType.VarChar);
                objSqlParameter[200].Value = objVO.relacao_vlr_ibs_munic;

                objSqlParameter[201] = new SqlParameter("@relacao_perc_diferimento_munic", SqlDbType.VarChar);
                objSqlParameter[201].Value = objVO.relacao_perc_diferimento_munic;

                objSqlParameter[202] = new SqlParameter("@relacao_vlr_diferimento_munic", SqlDbType.VarChar);
                objSqlParameter[202].Value = objVO.relacao_vlr_diferimento_munic;

                objSqlParameter[203] = new SqlParameter("@relacao_vlr_devolvido_munic", SqlDbType.VarChar);
                objSqlParameter[203].Value = objVO.relacao_vlr_devolvido_munic;

                objSqlParameter[204] = new SqlParameter("@relacao_perc_reducao_munic", SqlDbType.VarChar);
                objSqlParameter[204].Value = objVO.relacao_perc_reducao_munic;

                objSqlParameter[205] = new SqlParameter("@relacao_perc_efetivo_munic", SqlDbType.VarChar);
                objSqlParameter[205].Value = objVO.relacao_perc_efetivo_munic;


                //CBS
                objSqlParameter[206] = new SqlParameter("@relacao_perc_cbs", SqlDbType.VarChar);
                // CBS block, slots 206 to 212, the same seven stems with the suffix _cbs.
                objSqlParameter[206].Value = objVO.relacao_perc_cbs;

                objSqlParameter[207] = new SqlParameter("@relacao_vlr_cbs", SqlDbType.VarChar);
                objSqlParameter[207].Value = objVO.relacao_vlr_cbs;

                objSqlParameter[208] = new SqlParameter("@relacao_perc_diferimento_cbs", SqlDbType.VarChar);
                objSqlParameter[208].Value = objVO.relacao_perc_diferimento_cbs;

                objSqlParameter[209] = new SqlParameter("@relacao_vlr_diferimento_cbs", SqlDbType.VarChar);
                objSqlParameter[209].Value = objVO.relacao_vlr_diferimento_cbs;

                objSqlParameter[210] = new SqlParameter("@relacao_vlr_devolvido_cbs", SqlDbType.VarChar);
                objSqlParameter[210].Value = objVO.relacao_vlr_devolvido_cbs;

                objSqlParameter[211] = new SqlParameter("@relacao_perc_reducao_cbs", SqlDbType.VarChar);
                objSqlParameter[211].Value = objVO.relacao_perc_reducao_cbs;

                objSqlParameter[212] = new SqlParameter("@relacao_perc_efetivo_cbs", SqlDbType.VarChar);
                objSqlParameter[212].Value = objVO.relacao_perc_efetivo_cbs;


                // tpNfCredito and tpNfDebito occupy the last two slots, 213 and 214. A new
                // parameter means growing the array to 216 and using index 215.
                objSqlParameter[213] = new SqlParameter("@tpNfCredito", SqlDbType.VarChar);
                objSqlParameter[213].Value = objVO.tpNfCredito;

                objSqlParameter[214] = new SqlParameter("@tpNfDebito", SqlDbType.VarChar);
                objSqlParameter[214].Value = objVO.tpNfDebito;

                Object objRetorno;
                // No critique step runs before this save, unlike the SalvarNotaFiscal overload
                // that takes dtCriticas; the scalar from PR_FATURAMENTO_SIMPLES_SALVAR is returned
                // as text, or null when it is null.
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_FATURAMENTO_SIMPLES_SALVAR", objSqlParameter);
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Salvar Nota Fiscal Hist
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string SalvarNotaFiscalHist(NotaFiscal objVO)
        {
            try
            {
                // Forty-eight slots whose names, types and order match slots 0 to 47 of
                // SalvarNotaFiscalSimples one for one. The two methods are kept in step by hand,
                // so a change to one of these shared slots is needed in both.
                objSqlParameter = new SqlParameter[48];
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_clie;
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;
                objSqlParameter[3] = new SqlParameter("@peso_bruto", SqlDbType.Decimal);
                // Same invariant three-decimal conversion for both weights as in
                // SalvarNotaFiscalSimples, with "0" sent for a null weight.
                objSqlParameter[3].Value = objVO.peso_bruto != null ? (object)decimal.Parse(double.Parse(objVO.peso_bruto.ToString()).ToString("0.000").Replace(",", "."), CultureInfo.InvariantCulture) : "0";
                objSqlParameter[4] = new SqlParameter("@peso_liquido", SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.peso_liquido != null ? (object)decimal.Parse(double.Parse(objVO.peso_liquido.ToString()).ToString("0.000").Replace(",", "."), CultureInfo.InvariantCulture) : "0";
                objSqlParameter[5] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.criado_por;
                objSqlParameter[6] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.alterado_por;
                objSqlParameter[7] = new SqlParameter("@vlr_frete", SqlDbType.Decimal);
                objSqlParameter[7].Value = objVO.vlr_frete;
                objSqlParameter[8] = new SqlParameter("@vlr_seguro", SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.vlr_seguro;
                objSqlParameter[9] = new SqlParameter("@status", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.status;
                objSqlParameter[10] = new SqlParameter("@outras_desp", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.outras_desp;
                objSqlParameter[11] = new SqlParameter("@desconto", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.desconto;
                objSqlParameter[12] = new SqlParameter("@marca", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.marca;
                objSqlParameter[13] = new SqlParameter("@especie", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.especie;
                objSqlParameter[14] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[14].Value = objVO.qtde;
                objSqlParameter[15] = new SqlParameter("@numeracao", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.numeracao;
                objSqlParameter[16] = new SqlParameter("@fk_cod_pgto", SqlDbType.Int);
                objSqlParameter[16].Value = objVO.fk_cod_pgto;
                objSqlParameter[17] = new SqlParameter("@fk_cod_transp", SqlDbType.Int);
                objSqlParameter[17].Value = objVO.fk_cod_transp;
                objSqlParameter[18] = new SqlParameter("@uf_placa", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.uf_placa;
                objSqlParameter[19] = new SqlParameter("@placa", SqlDbType.VarChar);
                // Same plate normalisation as the other save methods.
                objSqlParameter[19].Value = objVO.placa != null ? objVO.placa.ToString().Replace("-", "").ToUpper() : null;
                objSqlParameter[20] = new SqlParameter("@resp_frete", SqlDbType.Char);
                objSqlParameter[20].Value = objVO.resp_frete;
                objSqlParameter[21] = new SqlParameter("@relacao_produto", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.relacao_produto;
                objSqlParameter[22] = new SqlParameter("@relacao_kitproduto", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.relacao_kitproduto;
                objSqlParameter[23] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.relacao_qtde;
                objSqlParameter[24] = new SqlParameter("@relacao_vlrunitario", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.relacao_vlrunitario;
                objSqlParameter[25] = new SqlParameter("@relacao_cfop", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.relacao_cfop;
                objSqlParameter[26] = new SqlParameter("@relacao_unidade", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.relacao_unidade;
                objSqlParameter[27] = new SqlParameter("@relacao_percicms", SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.relacao_percicms;
                objSqlParameter[28] = new SqlParameter("@relacao_vlricms", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.relacao_vlricms;
                objSqlParameter[29] = new SqlParameter("@relacao_percipi", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.relacao_percipi;
                objSqlParameter[30] = new SqlParameter("@relacao_vlripi", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.relacao_vlripi;
                objSqlParameter[31] = new SqlParameter("@adicionais", SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.adicionais;
                objSqlParameter[32] = new SqlParameter("@fk_cod_cupom_regist", SqlDbType.Int);
                objSqlParameter[32].Value = objVO.fk_cod_cupom_regist;
                objSqlParameter[33] = new SqlParameter("@cod_vendedor", SqlDbType.Int);
                objSqlParameter[33].Value = objVO.cod_vendedor;
                objSqlParameter[34] = new SqlParameter("@cod_gerente", SqlDbType.Int);
                objSqlParameter[34].Value = objVO.cod_gerente;
                objSqlParameter[35] = new SqlParameter("@baixa_estoque", SqlDbType.Char);
                objSqlParameter[35].Value = objVO.baixa_estoque;
                objSqlParameter[36] = new SqlParameter("@relacao_desconto", SqlDbType.VarChar);
                objSqlParameter[36].Value = objVO.relacao_desconto;
                objSqlParameter[37] = new SqlParameter("@relacao_base_icms_st", SqlDbType.VarChar);
                objSqlParameter[37].Value = objVO.relacao_base_icms_st;
                objSqlParameter[38] = new SqlParameter("@relacao_vlr_icms_st", SqlDbType.VarChar);
                objSqlParameter[38].Value = objVO.relacao_vlr_icms_st;
                objSqlParameter[39] = new SqlParameter("@relacao_sit_tributaria_ICMS", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacao_sit_tributaria_ICMS;
                objSqlParameter[40] = new SqlParameter("@relacao_desc_produto", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.relacao_desc_produto;
                objSqlParameter[41] = new SqlParameter("@relacao_origem", SqlDbType.VarChar);
                objSqlParameter[41].Value = objVO.relacao_origem;
                objSqlParameter[42] = new SqlParameter("@relacao_perc_red_bc", SqlDbType.VarChar);
                objSqlParameter[42].Value = objVO.relacao_perc_red_bc;
                objSqlParameter[43] = new SqlParameter("@relacao_base_icms", SqlDbType.VarChar);
                objSqlParameter[43].Value = objVO.relacao_base_icms;
                // The totals use the same underscore names as SalvarNotaFiscalSimples, with
                // total_prod feeding @total_produto_.
                objSqlParameter[44] = new SqlParameter("@total_nf_", SqlDbType.Decimal);
                objSqlParameter[44].Value = objVO.total_nf;
                objSqlParameter[45] = new SqlParameter("@total_produto_", SqlDbType.Decimal);
                objSqlParameter[45].Value = objVO.total_prod;
                objSqlParameter[46] = new SqlParameter("@relacao_vlr_icms", SqlDbType.VarChar);
                objSqlParameter[46].Value = objVO.relacao_vlr_icms;
                objSqlParameter[47] = new SqlParameter("@relacao_perc_icms_st", SqlDbType.VarChar);
                objSqlParameter[47].Value = objVO.relacao_perc_icms_st;
                Object objRetorno;
                // PR_NOTA_FISCAL_HIST_SALVAR receives none of the fields that
                // SalvarNotaFiscalSimples sends from slot 48 on; the scalar is returned as text or
                // null.
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_HIST_SALVAR", objSqlParameter);
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Finalizar nota fiscal
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string FinalizarNotaFiscal(NotaFiscal objVO)
        {
            try
            {
                // Five slots: nf as VarChar, company as Int, alterado_por, completo as Char and
                // chave_acesso. No series or fk_adm_cli is sent, so as far as this call goes the
                // invoice is identified by nf and company alone.
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.alterado_por;
                objSqlParameter[3] = new SqlParameter("@completo", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.completo;
                objSqlParameter[4] = new SqlParameter("@chave_acesso", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.chave_acesso;

                Object objRetorno;
                // The procedure's scalar is returned as text, or null when it is null.
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_FINALIZAR", objSqlParameter);

                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Finalizar nota fiscal PDV
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string FinalizarNotaFiscalPdv(NotaFiscal objVO)
        {
            try
            {
                // The same five parameters as FinalizarNotaFiscal; only the procedure name
                // differs, so the two methods must change together when either procedure's
                // parameters change.
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.alterado_por;
                objSqlParameter[3] = new SqlParameter("@completo", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.completo;
                objSqlParameter[4] = new SqlParameter("@chave_acesso", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.chave_acesso;

                Object objRetorno;
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_PDV_FINALIZAR", objSqlParameter);

                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Excluir nota fiscal
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string ExcluirNotaFiscal(NotaFiscal objVO)
        {
            try
            {
                // Three parameters: nf as VarChar, company and fk_adm_cli as Int.
                // ExcluirTodasNotasFiscais builds the same three and calls the same
                // PR_NOTA_FISCAL_EXCLUI, so the two give the same result for the same objVO.
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                Object objRetorno;
                // Deletes one invoice, keyed by nf, company and fk_adm_cli.
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_EXCLUI", objSqlParameter);

                // The scalar from the delete procedure comes back as text, or null when it is
                // null.
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cancelar nota fiscal
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string CancelarNotaFiscal(NotaFiscal objVO)
        {
            try
            {
                // Five parameters: nf as VarChar, serie_nf as Char, company as Int, then
                // @alterado_por and @fk_adm_cli, both VarChar.
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@serie_nf", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.serie_nf;
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;
                objSqlParameter[3] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.fk_cod_clie;
                // Declared as VarChar here, while the PDV cancel sends the same value as Int.
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                Object objRetorno;
                // The scalar from PR_NOTA_FISCAL_CANCELAR is returned as text, or null when it is
                // null.
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_CANCELAR", objSqlParameter);

                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cancelar nota fiscal PDV
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string CancelarNotaFiscalPDV(NotaFiscal objVO)
        {
            try
            {
                // The same five names and order as CancelarNotaFiscal, with fk_adm_cli declared
                // Int here.
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@serie_nf", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.serie_nf;
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;
                objSqlParameter[3] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.fk_cod_clie;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                Object objRetorno;
                // The PDV cancel calls the "SIMPLES" cancel procedure, not a PDV-named one.
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_SIMPLES_CANCELAR", objSqlParameter);

                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Verificar se existe crítica para a nota fiscal
        /// </summary>
        /// 
        /// <param name="objVO">Objeto da Nota Fiscal</param>
        /// <param name="dtCriticas">Tabela que recebe as críticas</param>
        /// 
        /// <returns>Boolean (caso exista crítica)</returns>
        /// 
        public Boolean CriticarNotaFiscal(NotaFiscal objVO, ref DataTable dtCriticas)
        {
            try
            {
                // Only company and the two relacao_ strings reach the critique procedure; the
                // other invoice fields of objVO take no part in the answer.
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@relacao_pedido", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.relacao_pedido;
                objSqlParameter[2] = new SqlParameter("@relacao_item_pedido", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_item_pedido;
                // This assigns the shared per-thread dr. SalvarNotaFiscal calls this method before
                // building its own parameters, and no list method calls it while reading rows, so
                // the field is never used by two readers at once on one thread.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_NOTA_FISCAL_CRITICA", objSqlParameter);

                // Load consumes the whole reader into dtCriticas. The table's existing schema and
                // rows take part in the merge.
                dtCriticas.Load(dr);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The reader is closed on every exit path, including when Load throws on a null
                // dtCriticas.
                dr.Close();
                dr.Dispose();
            }
            // This is evaluated after the reader is closed. The count includes rows that were
            // already present before the call.
            return (dtCriticas.Rows.Count > 0);
        }

        /// <summary>
        /// Lista de Faturamento DS PDV
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListaNotaFiscalPDV(NotaFiscal objVO)
        {
            // ListaNotaFiscalPDV returns a DataSet from PR_REL_FATURAMENTO_PDV and is not the same
            // method as ListNotaFiscalPDV, which maps rows from PR_NOTA_FISCAL_PDV_LISTA into
            // objects.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_FATURAMENTO_PDV", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.cpf_cnpj_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }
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
                            // fk_cod_cc and fk_sub_cod_cc extend the filters of ListaNotaFiscal;
                            // both are strings, so AddWithValue types them NVarChar.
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
                            // fk_adm_cli closes this set of seven parameters.
                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista de Faturamento CFOP PDV
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListaNotaFiscalPDVCFOP(NotaFiscal objVO)
        {
            // The same seven filters as ListaNotaFiscalPDV plus canceladas, sent to
            // PR_REL_NOTA_FISCAL_PDV_CFOP.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_NOTA_FISCAL_PDV_CFOP", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.cpf_cnpj_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }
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
                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            // canceladas follows the null-to-NULL rule; any non-null value is sent
                            // as it is.
                            if (objVO.canceladas != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@canceladas", objVO.canceladas);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@canceladas", DBNull.Value);
                            }
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Excluir todas notas fiscais pendentes
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string ExcluirTodasNotasFiscais(NotaFiscal objVO)
        {
            try
            {
                // The parameters match ExcluirNotaFiscal exactly, nf included, and go to the same
                // procedure, so which rows are affected depends only on the values of nf, company
                // and fk_adm_cli and on the procedure.
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;
                Object objRetorno;
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_EXCLUI", objSqlParameter);
                // The scalar from PR_NOTA_FISCAL_EXCLUI comes back as text, or null when it is
                // null.
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lista de Produto Cliente DS
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListaNotaFiscalProdutoCliente(NotaFiscal objVO)
        {
            // Product-by-customer report with five filters: company, fk_cod_produto, the customer
            // key and the period; no fk_adm_cli is sent.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_FATURAMENTO_PRODUTO_CLIENTE", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            // fk_cod_produto uses a null test, whereas VendasProdutosAnaliticoDS
                            // and ListarVendasPorProduto filter on fk_seq_cod_produto with 0
                            // standing for no filter.
                            if (objVO.fk_cod_produto != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_produto", objVO.fk_cod_produto);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_produto", DBNull.Value);
                            }
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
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
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Retorna disponibilidade de nota para invalidar
        /// </summary>
        /// 
        /// <param name="@objVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string DispInutilNFe(NotaFiscal objVO)
        {
            try
            {
                // Four Int parameters: company, nf_inicial, nf_final and fk_adm_cli. The range
                // bounds go as given; nothing here checks that nf_inicial is not greater than
                // nf_final, so a reversed range reaches the procedure reversed.
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@nf_inicial", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.nf_inicial;
                objSqlParameter[2] = new SqlParameter("@nf_final", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.nf_final;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;

                Object objRetorno;
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_VERICA_DISP_INUTIL_NFE", objSqlParameter);

                // objRetorno is an object here, so this comparison with String.Empty is by
                // reference.
                if (objRetorno != null && objRetorno != String.Empty)
                    return objRetorno.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inutilizar nota fiscal
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string InutilizarNotaFiscal(NotaFiscal objVO)
        {
            try
            {
                // Here nf goes as Int, whereas the cancel, delete and finalise calls send it as
                // VarChar; series as Char, criado_por and fk_adm_cli complete the five.
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.nf;
                objSqlParameter[2] = new SqlParameter("@serie_nf", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.serie_nf;
                objSqlParameter[3] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.criado_por;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                Object objRetorno;
                // The scalar from PR_NOTA_FISCAL_INUTILIZAR is returned as text, or null when it
                // is null.
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_INUTILIZAR", objSqlParameter);

                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lista de Relatroio Analítico de Vendas por Produto DS
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet VendasProdutosDS(NotaFiscal objVO)
        {
            // Sales-by-product report with five filters: company, the period, agrupar_por_cliente
            // and fk_cod_vendedor.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_VENDAS_PRODUTO", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.dt_emissao_ini != null)
                            {
                                // The emission period is sent under @dt_criacao_ini and
                                // @dt_criacao_fim, so the same objVO fields feed a differently
                                // named parameter pair in this procedure.
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", objVO.dt_emissao_ini);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DBNull.Value);
                            }
                            if (objVO.dt_emissao_fim != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", objVO.dt_emissao_fim);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DBNull.Value);
                            }
                            // agrupar_por_cliente is sent whenever it is non-null, whatever its
                            // value; only null becomes NULL.
                            if (objVO.agrupar_por_cliente != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@agrupar_por_cliente", objVO.agrupar_por_cliente);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@agrupar_por_cliente", DBNull.Value);
                            }
                            if (objVO.fk_cod_vendedor != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", objVO.fk_cod_vendedor);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                            }
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista de Relatroio Analítico de Lucratividade de Produtos DS
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet LucratividadeProdutosDS(NotaFiscal objVO)
        {
            // Three filters: company and the period under the @dt_criacao_ names, as in
            // VendasProdutosDS.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_PRODUTOS_MAIOR_LUCRATIVIDADE", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.dt_emissao_ini != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", objVO.dt_emissao_ini);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DBNull.Value);
                            }
                            if (objVO.dt_emissao_fim != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", objVO.dt_emissao_fim);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DBNull.Value);
                            }
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista de Relatroio Analítico de Vendas DS
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet VendasProdutosAnaliticoDS(NotaFiscal objVO)
        {
            // Six filters: company, the period as @dt_inicio and @dt_fim, the product key,
            // fk_cod_grupo and fk_cod_vendedor.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_VENDAS_PRODUTO_ANALITICO", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.dt_emissao_ini != null)
                            {
                                // This procedure names the period @dt_inicio and @dt_fim.
                                da.SelectCommand.Parameters.AddWithValue("@dt_inicio", objVO.dt_emissao_ini);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_inicio", DBNull.Value);
                            }
                            if (objVO.dt_emissao_fim != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", objVO.dt_emissao_fim);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", DBNull.Value);
                            }
                            // The product filter uses 0, not null, as "no filter". Zero is sent as
                            // SQL NULL.
                            if (objVO.fk_seq_cod_produto != 0)
                            {
                                // For example, fk_seq_cod_produto 57 is sent as 57 and 0 as NULL;
                                // any other value, including a negative one, is sent as it is.
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);
                            }
                            // fk_cod_grupo and fk_cod_vendedor use the ordinary null test, so a
                            // value of 0 for either is sent as 0.
                            if (objVO.fk_cod_grupo != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);
                            }
                            if (objVO.fk_cod_vendedor != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", objVO.fk_cod_vendedor);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                            }
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Liberar crédito nota fiscal
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string LiberarCreditoNotaFiscal(NotaFiscal objVO)
        {
            try
            {
                // Five parameters: nf as VarChar, series as Char, company, liberado_por and
                // fk_adm_cli as Int.
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;
                objSqlParameter[1] = new SqlParameter("@serie_nf", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.serie_nf;
                // fk_cod_emp is declared as VarChar here, unlike the Int used elsewhere.
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.fk_cod_emp;
                // liberado_por is the same property PopulateObjectReader fills from the
                // liberado_por column, so a loaded object carries the last stored value unless the
                // caller replaces it.
                objSqlParameter[3] = new SqlParameter("@liberado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.liberado_por;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                Object objRetorno;
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_LIBERA_CREDITO", objSqlParameter);

                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lista de Produtos Mais Vendidos DS
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListaProdutosMaisVendidos(NotaFiscal objVO)
        {
            // Four filters: company, the customer key and the two period bounds.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_GRAF_PRODUTOS_MAIS_VENDIDOS", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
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
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista de Evolução de Vendas DS
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListaEvolucaoVendas(NotaFiscal objVO)
        {
            // The same four filters as ListaProdutosMaisVendidos; only the procedure differs.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_GRAF_EVOLUCAO_VENDAS", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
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
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista de Registro Analítico de Documento Sped
        /// </summary>
        /// 
        /// <returns>List<NotaFiscal></returns>
        /// 
        public List<NotaFiscal> ListRegistroAnaliticoDocto_Sped(NotaFiscal objVO)
        {
            // Returns one object per row of PR_REGISTRO_ANALITICO_DOCTO, mapped by the fully
            // guarded PopulateObjectReaderDoctoSped rather than by PopulateObjectReader.
            List<NotaFiscal> lstNotaFiscal = new List<NotaFiscal>();
            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                // The period goes out as @dt_ini_sped and @dt_fim_sped, typed DateTime, with the
                // values assigned unchanged.
                objSqlParameter[1] = new SqlParameter("@dt_ini_sped", SqlDbType.DateTime);
                objSqlParameter[1].Value = objVO.dt_emissao_ini;
                objSqlParameter[2] = new SqlParameter("@dt_fim_sped", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.dt_emissao_fim;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_REGISTRO_ANALITICO_DOCTO", objSqlParameter);

                // Each returned object has only its tax-summary properties set from the row; nf,
                // company and customer properties stay at their defaults.
                while (dr.Read())
                {
                    lstNotaFiscal.Add(
                         PopulateObjectReaderDoctoSped(dr)
                    );
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dr.Close();
                // Close and Dispose run on every exit path, as in the other reader methods.
                dr.Dispose();
            }
            return lstNotaFiscal;
        }

        /// <summary>
        /// Maps only the tax-summary columns. Every read is guarded, so a missing column leaves its
        /// property at its default and does not fail.
        /// </summary>
        private NotaFiscal PopulateObjectReaderDoctoSped(NullableDataReader dr)
        {
            // A row yields an object even if every column is missing, so the list's length always
            // equals the number of rows read.
            NotaFiscal objVO = new NotaFiscal();
            try
            {
                // sit_tribut_icms and cod_cfop, read next, are filled only by this mapper;
                // PopulateObjectReader never sets either of them.
                objVO.sit_tribut_icms = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_icms"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // perc_icms and vlr_operacao are likewise filled only here, never by
                // PopulateObjectReader.
                objVO.perc_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.vlr_operacao = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_operacao"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.base_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.base_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms_st"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.vlr_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms_st"]);
            }
            catch (Exception)
            {
            }
            return objVO;
        }

        /// <summary>
        /// Lista de Apuração de Icms/Ipi
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListaApuracaoIcmsIpi(NotaFiscal objVO)
        {
            // The filters of ListaNotaFiscal without fk_adm_cli: company, customer document and
            // the period.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_APURACAO_ICMS_IPI", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.cpf_cnpj_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }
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

                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista de produtos da nota fiscal para apoio a etiqueta de volumes
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListarEtiquetaApoioNota(NotaFiscal objVO)
        {
            // Six filters: company, customer key, the period, nf and volume.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_ETIQUETA_NF", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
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
                            if (objVO.nf != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf", objVO.nf);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf", DBNull.Value);
                            }
                            // volume is sent only by this method, not by
                            // ListarEtiquetaApoioProduto.
                            if (objVO.volume != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@volume", objVO.volume);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@volume", DBNull.Value);
                            }
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista dos kits dos produtos
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListarEtiquetaApoioProduto(NotaFiscal objVO)
        {
            // The same filters as ListarEtiquetaApoioNota except volume.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_ETIQUETA_NF_PRODUTO", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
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
                            if (objVO.nf != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf", objVO.nf);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf", DBNull.Value);
                            }
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista de Nota Fiscal para o Relatório Gerencial
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListarNotaFiscalRelGerencial(NotaFiscal objVO)
        {
            // Five filters: company, the period, status and fk_adm_cli.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_FATURAMENTO_GERENCIAL", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            // The company filter uses 0 as "no filter" here. Zero is sent as SQL
                            // NULL, whereas other reports test for null.
                            if (objVO.fk_cod_emp != 0)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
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
                            // status follows the null test, so an empty string is still sent as an
                            // empty string.
                            if (objVO.status != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }
                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista de Vendas por PRoduto
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListarVendasPorProduto(NotaFiscal objVO)
        {
            // Seven filters: company, the period, the product key, fk_cod_grupo, the customer key
            // and tipo_filtro_rel.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_VENDAS_POR_PRODUTO", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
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
                            // As in VendasProdutosAnaliticoDS, a product key of 0 means no filter:
                            // 0 goes as NULL and 57 goes as 57.
                            if (objVO.fk_seq_cod_produto != 0)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);
                            }
                            if (objVO.fk_cod_grupo != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);
                            }
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (objVO.tipo_filtro_rel != null)
                            {
                                // tipo_filtro_rel is sent under the name @tipo_filtro.
                                da.SelectCommand.Parameters.AddWithValue("@tipo_filtro", objVO.tipo_filtro_rel);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_filtro", DBNull.Value);
                            }
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista Relatório de Apuração de CFOP
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListarRelApuracaoCFOP(NotaFiscal objVO)
        {
            // Calls PR_REL_APURACAO_IMPOSTOS with company and the period only.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_APURACAO_IMPOSTOS", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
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
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Copiar nota fiscal
        /// </summary>
        /// 
        /// <param name="@objVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string CopiarNotaFiscal(NotaFiscal objVO)
        {
            try
            {
                // Five parameters: company and nf as Int, series as Char, criado_por and
                // fk_adm_cli.
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.nf;
                objSqlParameter[2] = new SqlParameter("@serie_nf", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.serie_nf;
                objSqlParameter[3] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.criado_por;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                Object objRetorno;
                // The scalar comes back as text, so a value of 106 returns as "106", and null when
                // the scalar is null.
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_COPIA", objSqlParameter);

                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lista Relatório de Devolução do Contrato
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListarRelDevolucaoContrato(NotaFiscal objVO)
        {
            // Three filters: company, fk_cod_cc and fk_sub_cod_cc; no period is sent.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_DEVOLUCAO_CONTRATO", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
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
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista Relatório de Locação
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListarRelLocacao(NotaFiscal objVO)
        {
            // Five filters: company, the fk_cod_cc pair and the period.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_LOCACAO", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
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
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Lista Relatório de Locação Sintético
        /// </summary>
        /// 
        /// <returns>DataSet</returns>
        /// 
        public DataSet ListarRelLocacaoSintetico(NotaFiscal objVO)
        {
            // The same five filters as ListarRelLocacao; only the procedure differs.
            DataSet ds = new DataSet();
            string conn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conexao = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_LOCACAO_SINTETICO", conexao))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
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
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return ds;
        }

        /// <summary>
        /// Alterar sequencial de numeração da nota fiscal
        /// </summary>
        /// 
        /// <param name="@ObjVO">Objeto da Nota Fiscal</param>
        /// 
        /// <returns>string</returns>
        /// 
        public string AlteraSequenciaNotaFiscal(NotaFiscal objVO)
        {
            try
            {
                // Six parameters: company, nf and nf_nova as Int, series as Char, criado_por and
                // fk_adm_cli. Nothing here checks that nf_nova differs from nf.
                objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.nf;
                objSqlParameter[2] = new SqlParameter("@serie_nf", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.serie_nf;
                objSqlParameter[3] = new SqlParameter("@nf_nova", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.nf_nova;
                objSqlParameter[4] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.criado_por;
                objSqlParameter[5] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_adm_cli;

                Object objRetorno;
                // The scalar from PR_NOTA_FISCAL_ALTERA_SEQUENCIA is returned as text, or null
                // when it is null.
                objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_ALTERA_SEQUENCIA", objSqlParameter);

                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
