/*
 * Reads and writes payable installments on SQL Server. Each method copies the properties of one
 * ContasPagar object into named parameters, mostly for stored procedures, and in one method for
 * two parameterized text commands. Lists either stream rows through DataExecuteNullableReader and
 * turn each row into a ContasPagar with PopulateObjectReader, or let a SqlDataAdapter fill a
 * DataSet for the reports. Saves, deletes, status changes, settlements and reversals go through
 * DataExecuteScalar and return either the scalar as text or the flag true. CancelarContasPagar and
 * BaixarContasPagar only set status and pass the object on to SalvarContasPagar.
 * AtualizarVenctoProximosTitulos first reads the following installments and then updates them one
 * at a time.
 */
using System;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;
using System.Data;
using System.Collections.Generic;
using System.Globalization;

namespace DrasaZa.controller
{
    /// <summary>
    /// Single shared instance. Its methods keep their parameter arrays and readers in locals, so
    /// the fields objSqlParameter, dr and dr2 are not shared between callers of Instance.
    /// </summary>
    public class ContasPagarFacade
    {
        SqlParameter[] objSqlParameter;
        NullableDataReader dr, dr2;

        /// <summary>
        /// Being static readonly, nothing outside the static constructor can assign this field, so
        /// Instance hands back the same object for the life of the process.
        /// </summary>
        private static readonly ContasPagarFacade objContasPagarFacade;

        /// <summary>
        /// The static constructor creates the only instance once, before first use, and the private
        /// constructor blocks any other.
        /// </summary>
        static ContasPagarFacade()
        {
            objContasPagarFacade = new ContasPagarFacade();
        }

        private ContasPagarFacade()
        {
        }

        /// <summary>
        /// Callers reach every method through this property, for example
        /// ContasPagarFacade.Instance.SalvarContasPagar(obj). The private constructor leaves no
        /// other way to get an object of this class.
        /// </summary>
        public static ContasPagarFacade Instance
        {
            get
            {
                return objContasPagarFacade;
            }
        }

        /// <summary>
        /// Runs PR_CONTAS_PAGAR_LISTA and maps each row through PopulateObjectReader. It returns an
        /// empty list when no row matches.
        /// </summary>
        public List<ContasPagar> ListContasPagar(ContasPagar objVO)
        {
            // Rows are appended as they are read. If mapping a row throws, the exception leaves
            // the method and the rows gathered so far are dropped along with this list.
            List<ContasPagar> lstContasPagar = new List<ContasPagar>();
            // Declared before the try so that the finally block can reach it. Inside this method,
            // the name dr means this local and not the field of the same name.
            NullableDataReader dr = null;

            try
            {
                // These 35 parameters must match the procedure's parameters by name. The order
                // here only affects the array slot.
                SqlParameter[] objSqlParameter = new SqlParameter[35];
                // The array size and the indexes must agree. Adding a filter means raising the 35
                // first, or assigning the next index throws IndexOutOfRangeException.
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_dupl;

                objSqlParameter[3] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_forn;

                objSqlParameter[4] = new SqlParameter("@fk_nf", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.fk_nf;

                objSqlParameter[5] = new SqlParameter("@data_emissao", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.data_emissao;

                objSqlParameter[6] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.status;

                objSqlParameter[7] = new SqlParameter("@nome_fant_forn", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.nome_fant_forn;

                // listar_vencidas is passed exactly as held. ListaContasPagar sends the same
                // property but turns an empty string into DBNull first.
                objSqlParameter[8] = new SqlParameter("@listar_vencidas", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.listar_vencidas;

                // qtde_de and qtde_ate are the same pair that PopulateObjectReader later joins
                // into the parcela label. Here they are only filter values.
                objSqlParameter[9] = new SqlParameter("@qtde_de", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.qtde_de;

                objSqlParameter[10] = new SqlParameter("@qtde_ate", SqlDbType.Int);
                objSqlParameter[10].Value = objVO.qtde_ate;

                // The due-date range goes as two independent DateTime parameters. Nothing here
                // checks that data_vencto_ini comes before data_vencto_fim, so the procedure
                // receives both ends as they are.
                objSqlParameter[11] = new SqlParameter("@data_vencto_ini", SqlDbType.DateTime);
                objSqlParameter[11].Value = objVO.data_vencto_ini;

                objSqlParameter[12] = new SqlParameter("@data_vencto_fim", SqlDbType.DateTime);
                objSqlParameter[12].Value = objVO.data_vencto_fim;

                objSqlParameter[13] = new SqlParameter("@seq_banco", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.seq_banco;

                // The payment-date range follows the same pattern as the due-date range, with two
                // separate parameters and no check between them.
                objSqlParameter[14] = new SqlParameter("@data_pagto_ini", SqlDbType.DateTime);
                objSqlParameter[14].Value = objVO.data_pagto_ini;

                objSqlParameter[15] = new SqlParameter("@data_pagto_fim", SqlDbType.DateTime);
                objSqlParameter[15].Value = objVO.data_pagto_fim;

                objSqlParameter[16] = new SqlParameter("@debito_conta", SqlDbType.Char);
                objSqlParameter[16].Value = objVO.debito_conta;

                objSqlParameter[17] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[17].Value = objVO.fk_cod_tipo_doc;

                objSqlParameter[18] = new SqlParameter("@fk_cod_func", SqlDbType.Int);
                objSqlParameter[18].Value = objVO.fk_cod_func;

                // The amount range is sent as Decimal parameters. The object's values are assigned
                // as held, and SqlClient converts them to decimal when the command is sent.
                objSqlParameter[19] = new SqlParameter("@valor_pagar_ini", SqlDbType.Decimal);
                objSqlParameter[19].Value = objVO.valor_pagar_ini;

                objSqlParameter[20] = new SqlParameter("@valor_pagar_fim", SqlDbType.Decimal);
                objSqlParameter[20].Value = objVO.valor_pagar_fim;

                objSqlParameter[21] = new SqlParameter("@ocultar_cancelados", SqlDbType.Char);
                objSqlParameter[21].Value = objVO.ocultar_cancelados;

                // id_cta_pagar is also one of the key values used by ExcluirContasPagar and
                // AtualizarVenctoProximosTitulos. In this list call it is just one more filter.
                objSqlParameter[22] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[22].Value = objVO.id_cta_pagar;

                objSqlParameter[23] = new SqlParameter("@fk_id_recibo_aluguel", SqlDbType.Int);
                objSqlParameter[23].Value = objVO.fk_id_recibo_aluguel;

                objSqlParameter[24] = new SqlParameter("@fk_id_contrato", SqlDbType.Int);
                objSqlParameter[24].Value = objVO.fk_id_contrato;

                objSqlParameter[25] = new SqlParameter("@relacao_tipo_documento", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.relacao_tipo_documento;

                // numr_dupl_com_like is a second parameter next to @numr_dupl. Both are always
                // placed in the array, and how the two combine is decided inside the procedure.
                objSqlParameter[26] = new SqlParameter("@numr_dupl_com_like", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.numr_dupl_com_like;

                objSqlParameter[27] = new SqlParameter("@listar_baixada_parcial", SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.listar_baixada_parcial;

                objSqlParameter[28] = new SqlParameter("@tipo_pagto", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.tipo_pagto;

                // From @criado_por onward, the parameters exist only in this array.
                // ListaLanctoContasPagar stops after @tipo_pagto and never sends these six.
                objSqlParameter[29] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.criado_por;

                // valor_pagar is sent even when it is zero, unlike valor_pago just below. For
                // example, valor_pagar 0 and valor_pago 0 reach the call as 0 and null.
                objSqlParameter[30] = new SqlParameter("@valor_pagar", SqlDbType.Decimal);
                objSqlParameter[30].Value = objVO.valor_pagar;

                // The cast to Double? in the value below gives the null branch a type, so the
                // conditional compiles and yields a nullable double on either branch. For example,
                // valor_pago 150.5 goes as 150.5, and -10 goes as null.
                objSqlParameter[31] = new SqlParameter("@valor_pago", SqlDbType.Decimal);
                // A paid value of zero or less is sent as null, so the procedure gets no value for
                // it rather than a filter on zero.
                objSqlParameter[31].Value = (objVO.valor_pago > 0) ? objVO.valor_pago : (Double?)null;

                objSqlParameter[32] = new SqlParameter("@dsc_forma_pagto", SqlDbType.VarChar);
                objSqlParameter[32].Value = objVO.dsc_forma_pagto;

                objSqlParameter[33] = new SqlParameter("@dias_filtro", SqlDbType.Int);
                objSqlParameter[33].Value = objVO.dias_filtro;

                // This is the last of the 35 slots. Once it is set, every index from 0 to 34 holds
                // a parameter when ExecuteReader is called.
                objSqlParameter[34] = new SqlParameter("@fk_id_cheque", SqlDbType.Int);
                objSqlParameter[34].Value = objVO.fk_id_cheque;

                // The reader is kept in the local dr, so the finally block below closes
                // this call's reader.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CONTAS_PAGAR_LISTA", objSqlParameter);

                // Each Read moves to the next row and returns false after the last one. Every row
                // becomes a new ContasPagar, so two identical rows give two separate objects in
                // the list.
                while (dr.Read())
                {
                    lstContasPagar.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller. The finally block below still runs
                // before the exception leaves the method, so the reader is closed on failure as
                // well as on success.
                throw ex;
            }
            finally
            {
                // If ExecuteReader throws, dr stays null and there is nothing to close.
                if (dr != null)
                {
                    // Close and Dispose run only for the reader this call opened, because dr is
                    // the method's own local.
                    dr.Close();
                    dr.Dispose();
                }
            }

            // Reached only when every row was read and mapped without an exception. With no
            // matching rows, the empty list created at the start is returned.
            return lstContasPagar;
        }

        /// <summary>
        /// Same procedure as ListContasPagar, but filled into a DataSet with only the first 29
        /// filters. The procedure's remaining parameters are not sent.
        /// </summary>
        public DataSet ListaLanctoContasPagar(ContasPagar objVO)
        {
            // Created outside the using blocks so it outlives the connection. The filled tables
            // stay in the DataSet after the connection and command are disposed.
            DataSet dsContasPagar = new DataSet();
            // The connection string is read from DataConexao.Instance each time the method runs,
            // and a new SqlConnection is built from it.
            string strConnection = DataConexao.Instance.StrConnectionString;

            try
            {
                // The connection and the command are both disposed when the block ends, whether
                // Fill succeeds or throws.
                using (SqlConnection con = new SqlConnection(strConnection))
                using (SqlCommand cmd = new SqlCommand("PR_CONTAS_PAGAR_LISTA", con))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Fill opens the closed connection itself, runs the procedure, adds one table
                    // per result set (Table, Table1 and so on) and closes the connection again.
                    // That is why no Open call appears here.
                    using (SqlDataAdapter da = new SqlDataAdapter())
                    {
                        // After this assignment, da.SelectCommand and cmd are the same object, so
                        // the parameters added through da.SelectCommand below end up on cmd.
                        da.SelectCommand = cmd;

                        // These parameters only carry a name and a value. The SqlDbType given to
                        // each one is not copied to the command below.
                        SqlParameter[] objSqlParameter = new SqlParameter[29];
                        // These names and their order match the first 29 entries of
                        // ListContasPagar, so both calls pass the same filter properties under the
                        // same names for those parameters.
                        objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                        // If a property is a nullable value type with no value, assigning it to
                        // Value stores a null reference. The null test in the loop below turns
                        // that into DBNull.Value.
                        objSqlParameter[0].Value = objVO.numr_dupl;

                        objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                        objSqlParameter[1].Value = objVO.fk_cod_emp;

                        objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                        objSqlParameter[2].Value = objVO.cod_dupl;

                        objSqlParameter[3] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                        objSqlParameter[3].Value = objVO.fk_cod_forn;

                        objSqlParameter[4] = new SqlParameter("@fk_nf", SqlDbType.VarChar);
                        objSqlParameter[4].Value = objVO.fk_nf;

                        objSqlParameter[5] = new SqlParameter("@data_emissao", SqlDbType.DateTime);
                        objSqlParameter[5].Value = objVO.data_emissao;

                        objSqlParameter[6] = new SqlParameter("@status", SqlDbType.Char);
                        objSqlParameter[6].Value = objVO.status;

                        objSqlParameter[7] = new SqlParameter("@nome_fant_forn", SqlDbType.VarChar);
                        objSqlParameter[7].Value = objVO.nome_fant_forn;

                        objSqlParameter[8] = new SqlParameter("@listar_vencidas", SqlDbType.VarChar);
                        objSqlParameter[8].Value = objVO.listar_vencidas;

                        objSqlParameter[9] = new SqlParameter("@qtde_de", SqlDbType.Int);
                        objSqlParameter[9].Value = objVO.qtde_de;

                        objSqlParameter[10] = new SqlParameter("@qtde_ate", SqlDbType.Int);
                        objSqlParameter[10].Value = objVO.qtde_ate;

                        objSqlParameter[11] = new SqlParameter("@data_vencto_ini", SqlDbType.DateTime);
                        objSqlParameter[11].Value = objVO.data_vencto_ini;

                        objSqlParameter[12] = new SqlParameter("@data_vencto_fim", SqlDbType.DateTime);
                        objSqlParameter[12].Value = objVO.data_vencto_fim;

                        objSqlParameter[13] = new SqlParameter("@seq_banco", SqlDbType.Int);
                        objSqlParameter[13].Value = objVO.seq_banco;

                        objSqlParameter[14] = new SqlParameter("@data_pagto_ini", SqlDbType.DateTime);
                        objSqlParameter[14].Value = objVO.data_pagto_ini;

                        objSqlParameter[15] = new SqlParameter("@data_pagto_fim", SqlDbType.DateTime);
                        objSqlParameter[15].Value = objVO.data_pagto_fim;

                        objSqlParameter[16] = new SqlParameter("@debito_conta", SqlDbType.Char);
                        objSqlParameter[16].Value = objVO.debito_conta;

                        objSqlParameter[17] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                        objSqlParameter[17].Value = objVO.fk_cod_tipo_doc;

                        objSqlParameter[18] = new SqlParameter("@fk_cod_func", SqlDbType.Int);
                        objSqlParameter[18].Value = objVO.fk_cod_func;

                        objSqlParameter[19] = new SqlParameter("@valor_pagar_ini", SqlDbType.Decimal);
                        objSqlParameter[19].Value = objVO.valor_pagar_ini;

                        objSqlParameter[20] = new SqlParameter("@valor_pagar_fim", SqlDbType.Decimal);
                        objSqlParameter[20].Value = objVO.valor_pagar_fim;

                        objSqlParameter[21] = new SqlParameter("@ocultar_cancelados", SqlDbType.Char);
                        objSqlParameter[21].Value = objVO.ocultar_cancelados;

                        objSqlParameter[22] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                        objSqlParameter[22].Value = objVO.id_cta_pagar;

                        objSqlParameter[23] = new SqlParameter("@fk_id_recibo_aluguel", SqlDbType.Int);
                        objSqlParameter[23].Value = objVO.fk_id_recibo_aluguel;

                        objSqlParameter[24] = new SqlParameter("@fk_id_contrato", SqlDbType.Int);
                        objSqlParameter[24].Value = objVO.fk_id_contrato;

                        objSqlParameter[25] = new SqlParameter("@relacao_tipo_documento", SqlDbType.VarChar);
                        objSqlParameter[25].Value = objVO.relacao_tipo_documento;

                        objSqlParameter[26] = new SqlParameter("@numr_dupl_com_like", SqlDbType.VarChar);
                        objSqlParameter[26].Value = objVO.numr_dupl_com_like;

                        objSqlParameter[27] = new SqlParameter("@listar_baixada_parcial", SqlDbType.Char);
                        objSqlParameter[27].Value = objVO.listar_baixada_parcial;

                        objSqlParameter[28] = new SqlParameter("@tipo_pagto", SqlDbType.VarChar);
                        objSqlParameter[28].Value = objVO.tipo_pagto;

                        // AddWithValue infers the type from the value. Nulls become DBNull.Value,
                        // because a parameter whose value is null is not sent to the server at
                        // all.
                        foreach (SqlParameter param in objSqlParameter)
                            da.SelectCommand.Parameters.AddWithValue(param.ParameterName, (param.Value == null) ? DBNull.Value : param.Value);

                        // None of the 29 copied parameters is left with a null value, so each one
                        // reaches the server. The procedure's first result set becomes
                        // dsContasPagar.Tables[0].
                        da.Fill(dsContasPagar);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }

            // If the procedure returns no result set, the DataSet has no tables. Callers that read
            // Tables[0] therefore depend on the procedure returning at least one.
            return dsContasPagar;
        }

        /// <summary>
        /// Report query PR_REL_CONTAS_PAGAR. Every filter that is null is sent as DBNull.Value so
        /// that the procedure always receives each parameter.
        /// </summary>
        public DataSet ListaContasPagar(ContasPagar objVO)
        {
            // Parameters are added straight onto the command, one per block, and each block has
            // its own null branch. Whichever branches run, exactly 20 parameters are sent.
            DataSet dsRetorno = new DataSet();

            try
            {
                using (SqlConnection sqlCon = new SqlConnection(DataConexao.Instance.StrConnectionString))
                {
                    using (SqlCommand sqlCmd = new SqlCommand("PR_REL_CONTAS_PAGAR", sqlCon))
                    {
                        sqlCmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter sqlDa = new SqlDataAdapter())
                        {
                            sqlDa.SelectCommand = sqlCmd;

                            // Stored procedure parameters are matched by name, so the order of
                            // these blocks does not matter. Each block adds exactly one parameter,
                            // whichever branch is taken.
                            if (objVO.fk_cod_emp != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            if (objVO.fk_cod_forn != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);

                            // Unlike the IsNullOrEmpty checks further down, this test is for null
                            // only. An empty value is therefore sent as it is rather than as
                            // DBNull.
                            if (objVO.fk_cod_cc != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);

                            if (objVO.seq_banco != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@seq_banco", objVO.seq_banco);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@seq_banco", DBNull.Value);

                            // Dates are sent as yyyyMMdd text, for example 2024-03-05 becomes
                            // "20240305". The server reads this form the same way under any
                            // language setting. Parsing ToString() back into a DateTime depends on
                            // the current culture.
                            if (objVO.data_emissao_ini != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_emissao_ini", DateTime.Parse(objVO.data_emissao_ini.ToString()).ToString("yyyyMMdd"));
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_emissao_ini", DBNull.Value);

                            // Each end of every date range is checked and converted on its own.
                            // One end can go as yyyyMMdd text while the other goes as DBNull.
                            if (objVO.data_emissao_fim != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_emissao_fim", DateTime.Parse(objVO.data_emissao_fim.ToString()).ToString("yyyyMMdd"));
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_emissao_fim", DBNull.Value);

                            if (objVO.data_vencto_ini != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DateTime.Parse(objVO.data_vencto_ini.ToString()).ToString("yyyyMMdd"));
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DBNull.Value);

                            if (objVO.data_vencto_fim != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DateTime.Parse(objVO.data_vencto_fim.ToString()).ToString("yyyyMMdd"));
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DBNull.Value);

                            if (objVO.data_pagto_ini != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_pagto_ini", DateTime.Parse(objVO.data_pagto_ini.ToString()).ToString("yyyyMMdd"));
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_pagto_ini", DBNull.Value);

                            if (objVO.data_pagto_fim != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_pagto_fim", DateTime.Parse(objVO.data_pagto_fim.ToString()).ToString("yyyyMMdd"));
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_pagto_fim", DBNull.Value);

                            // Here an empty string counts as no filter, the same as null.
                            if (!String.IsNullOrEmpty(objVO.listar_vencidas))
                                sqlDa.SelectCommand.Parameters.AddWithValue("@listar_vencidas", objVO.listar_vencidas);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@listar_vencidas", DBNull.Value);

                            // status uses the same IsNullOrEmpty test, so "" and null both reach
                            // the procedure as DBNull. Any other text, such as the number that
                            // CancelarContasPagar writes, goes as given.
                            if (!String.IsNullOrEmpty(objVO.status))
                                sqlDa.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);

                            // numr_dupl and fk_nf are tested for null only, so an empty string is
                            // sent as an empty string and not as DBNull.
                            if (objVO.numr_dupl != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@numr_dupl", objVO.numr_dupl);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@numr_dupl", DBNull.Value);

                            if (objVO.fk_nf != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_nf", objVO.fk_nf);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_nf", DBNull.Value);

                            // A document type of 0 is treated as no filter, the same as null.
                            if (objVO.fk_cod_tipo_doc != null && objVO.fk_cod_tipo_doc != 0)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo_doc", objVO.fk_cod_tipo_doc);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo_doc", DBNull.Value);

                            // fk_cod_func gets no zero test, so 0 is sent as 0. By contrast,
                            // fk_cod_tipo_doc 0 becomes DBNull in the block above.
                            if (objVO.fk_cod_func != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_func", objVO.fk_cod_func);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_func", DBNull.Value);

                            if (objVO.ocultar_cancelados != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@ocultar_cancelados", objVO.ocultar_cancelados);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@ocultar_cancelados", DBNull.Value);

                            if (objVO.fk_sub_cod_cc != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);

                            // The competence flag is sent as 1 or 0 and is never sent as null.
                            bool tratar_comp = true;
                            // The ternary needs a plain bool condition, so tratar_competencia is a
                            // bool. There is no null case to handle, which is why this parameter
                            // has no DBNull branch.
                            tratar_comp = !objVO.tratar_competencia ? false : true;
                            if (tratar_comp)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@tratar_competencia", 1);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@tratar_competencia", 0);

                            if (objVO.dias_filtro != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@dias_filtro", objVO.dias_filtro);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@dias_filtro", DBNull.Value);

                            // As in ListaLanctoContasPagar, Fill opens and closes sqlCon itself.
                            // Every result set of PR_REL_CONTAS_PAGAR lands in dsRetorno as its
                            // own table.
                            sqlDa.Fill(dsRetorno);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dsRetorno;
        }

        /// <summary>
        /// Report query PR_REL_MAPA_CONTAS_PAGAR. fk_cod_emp is always sent as it is, while
        /// supplier and due date range are optional.
        /// </summary>
        public DataSet ListaMapaContasPagar(ContasPagar objVO)
        {
            // At most four parameters go to this procedure: company, supplier and both ends of the
            // due-date range. The last three are always present, either as values or as DBNull.
            DataSet dsRetorno = new DataSet();

            try
            {
                using (SqlConnection sqlCon = new SqlConnection(DataConexao.Instance.StrConnectionString))
                {
                    using (SqlCommand sqlCmd = new SqlCommand("PR_REL_MAPA_CONTAS_PAGAR", sqlCon))
                    {
                        sqlCmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter sqlDa = new SqlDataAdapter())
                        {
                            sqlDa.SelectCommand = sqlCmd;

                            // A null company is passed straight to AddWithValue, so the parameter
                            // is not sent at all instead of being sent as DBNull.
                            sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.fk_cod_forn != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);

                            // Due dates use the same yyyyMMdd text as ListaContasPagar. For
                            // example, 31 January 2024 is sent as "20240131".
                            if (objVO.data_vencto_ini != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DateTime.Parse(objVO.data_vencto_ini.ToString()).ToString("yyyyMMdd"));
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DBNull.Value);

                            if (objVO.data_vencto_fim != null)
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DateTime.Parse(objVO.data_vencto_fim.ToString()).ToString("yyyyMMdd"));
                            else
                                sqlDa.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DBNull.Value);

                            // The map procedure's result sets fill dsRetorno. Fill opens and
                            // closes the connection around the call.
                            sqlDa.Fill(dsRetorno);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dsRetorno;
        }

        /// <summary>
        /// Maps one row to a ContasPagar. Columns read outside a try must exist in every result set
        /// read through here. Columns inside a try are optional, and a missing column leaves the
        /// property at its default.
        /// </summary>
        private ContasPagar PopulateObjectReader(NullableDataReader dr)
        {
            // Starts from a new object. Any property not set below keeps whatever default
            // ContasPagar gives it, which matters for the optional reads and for parcela.
            ContasPagar objContasPagar = new ContasPagar();

            // An exception from any read outside the try blocks leaves PopulateObjectReader at
            // once. ListContasPagar then passes it on without returning a list.
            objContasPagar.numr_dupl = UtilitarioDBNull.Instance.DBNullString(dr["numr_dupl"]);
            objContasPagar.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objContasPagar.cod_dupl = UtilitarioDBNull.Instance.DBNullInt(dr["cod_dupl"]);
            objContasPagar.fk_nf = UtilitarioDBNull.Instance.DBNullString(dr["fk_nf"]);
            // The value is converted to text first, so DBNull arrives here as an empty string, not
            // as DBNull.
            objContasPagar.tipo_pagto = UtilitarioDBNull.Instance.DBNullString((dr["tipo_pagto"]).ToString());
            objContasPagar.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            objContasPagar.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);
            objContasPagar.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"]);
            objContasPagar.data_emissao = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_emissao"]);
            objContasPagar.data_vencimento = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_vencimento"]);
            // As with tipo_pagto, the column is turned into text first, so DBNullDateTime receives
            // a string here. A date value becomes text in the current culture's format before
            // that.
            objContasPagar.data_pagamento = UtilitarioDBNull.Instance.DBNullDateTime((dr["data_pagamento"]).ToString());

            // Amounts are converted only when they are not DBNull, so a null amount leaves the
            // property at its default.
            if (!(dr["valor_pagar"]).Equals(DBNull.Value))
                objContasPagar.valor_pagar = Convert.ToDouble((dr["valor_pagar"]).ToString());

            if (!(dr["juros"]).Equals(DBNull.Value))
                objContasPagar.juros = Convert.ToDouble((dr["juros"]).ToString());

            if (!(dr["desconto"]).Equals(DBNull.Value))
                objContasPagar.desconto = Convert.ToDouble((dr["desconto"]).ToString());

            if (!(dr["valor_multa"]).Equals(DBNull.Value))
                objContasPagar.valor_multa = Convert.ToDouble((dr["valor_multa"]).ToString());

            objContasPagar.seq_banco = UtilitarioDBNull.Instance.DBNullInt(dr["seq_banco"]);
            objContasPagar.fk_cod_plano = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_plano"]);
            objContasPagar.obs = UtilitarioDBNull.Instance.DBNullString(dr["obs"]);
            objContasPagar.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            // qtde_de and qtde_ate are read before the parcela label is built further down,
            // because that label needs both values.
            objContasPagar.qtde_de = UtilitarioDBNull.Instance.DBNullInt(dr["qtde_de"]);
            objContasPagar.qtde_ate = UtilitarioDBNull.Instance.DBNullInt(dr["qtde_ate"]);
            objContasPagar.dt_cancelamento = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_cancelamento"]);
            objContasPagar.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objContasPagar.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objContasPagar.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objContasPagar.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objContasPagar.cancelado_por = UtilitarioDBNull.Instance.DBNullString(dr["cancelado_por"]);
            objContasPagar.debito_autom = UtilitarioDBNull.Instance.DBNullString(dr["debito_autom"]);
            objContasPagar.dia_vencto = UtilitarioDBNull.Instance.DBNullInt(dr["dia_vencto"]);
            objContasPagar.nome_fant_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn"]);
            objContasPagar.reduzida = UtilitarioDBNull.Instance.DBNullString(dr["reduzida"]);
            objContasPagar.desc_conta = UtilitarioDBNull.Instance.DBNullString(dr["desc_conta"]);
            objContasPagar.usuario_criacao = UtilitarioDBNull.Instance.DBNullString(dr["usuario_criacao"]);
            objContasPagar.usuario_alteracao = UtilitarioDBNull.Instance.DBNullString(dr["usuario_alteracao"]);
            objContasPagar.usuario_cancelamento = UtilitarioDBNull.Instance.DBNullString(dr["usuario_cancelamento"]);
            objContasPagar.nome_emp = UtilitarioDBNull.Instance.DBNullString(dr["nome_emp"]);
            // This second read of valor_multa overwrites the value set above with the DBNullDouble
            // result.
            objContasPagar.valor_multa = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_multa"]);

            // Builds the "installment of total" label, for example qtde_de 3 and qtde_ate 12 give
            // "3/12". Both counts must be present.
            if (objContasPagar.qtde_de != null && objContasPagar.qtde_ate != null)
                objContasPagar.parcela = objContasPagar.qtde_de.ToString() + "/" + objContasPagar.qtde_ate.ToString();

            // nrs_pedido_compras and descr_banco are still required columns. Only the reads
            // wrapped in try blocks may be absent from a result set.
            objContasPagar.nrs_pedido_compras = UtilitarioDBNull.Instance.DBNullString(dr["nrs_pedido_compras"]);
            objContasPagar.descr_banco = UtilitarioDBNull.Instance.DBNullString(dr["descr_banco"]);

            // Each of these try blocks swallows every exception, not only a missing column. A
            // conversion failure inside the helper also leaves the property at its default, and
            // mapping goes on with the next field.
            try
            {
                objContasPagar.dsc_status = UtilitarioDBNull.Instance.DBNullString(dr["dsc_status"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.cnpj_forn = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_forn"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                // debito_conta read here is the same property that ListContasPagar and
                // SalvarContasPagarFixas send as @debito_conta.
                objContasPagar.debito_conta = UtilitarioDBNull.Instance.DBNullString(dr["debito_conta"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                // fk_cod_tipo_doc and fk_cod_func go through DBNullInt1, the same helper used for
                // fk_cod_plano above, and not through DBNullInt.
                objContasPagar.fk_cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_tipo_doc"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.fk_cod_func = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_func"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.cpf_cnpj_func = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_func"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.nome_func = UtilitarioDBNull.Instance.DBNullString(dr["nome_func"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.nome_forn_doc_func = UtilitarioDBNull.Instance.DBNullString(dr["nome_forn_doc_func"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.dsc_tipo_doc = UtilitarioDBNull.Instance.DBNullString(dr["dsc_tipo_doc"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                // The three totals are read per row, like every other column. When a total column
                // is absent, its property keeps the default from the new object.
                objContasPagar.total_valor_pago = UtilitarioDBNull.Instance.DBNullDouble(dr["total_valor_pago"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.total_valor_pagar = UtilitarioDBNull.Instance.DBNullDouble(dr["total_valor_pagar"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.total_valor_cancelado = UtilitarioDBNull.Instance.DBNullDouble(dr["total_valor_cancelado"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                // valor_pago is the property that BaixarContasPagarFixas later sends as @valor and
                // that ListContasPagar sends as the @valor_pago filter.
                objContasPagar.valor_pago = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_pago"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.boleto_recebido = UtilitarioDBNull.Instance.DBNullString(dr["boleto_recebido"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.fk_nf_serv = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_nf_serv"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                // If this column is absent, id_cta_pagar keeps its default. That default is then
                // what a later ExcluirContasPagar or AtualizarVenctoProximosTitulos call on this
                // object would send as a key value.
                objContasPagar.id_cta_pagar = UtilitarioDBNull.Instance.DBNullInt1(dr["id_cta_pagar"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.fk_id_receb = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_receb"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                // vlr_correcao_monetaria and vlr_cartorio go through DBNullDouble1. They are the
                // values that BaixarContasPagarFixas later sends under the same parameter names.
                objContasPagar.vlr_correcao_monetaria = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_correcao_monetaria"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.vlr_cartorio = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_cartorio"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                // fk_id_recibo_aluguel and fk_id_contrato are also filters in ListContasPagar and
                // are saved by SalvarContasPagarFixas. SalvarContasPagar does not send them.
                objContasPagar.fk_id_recibo_aluguel = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_recibo_aluguel"]);
            }
            catch (Exception e)
            {

            }

            try
            {
                objContasPagar.fk_id_contrato = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_contrato"]);
            }
            catch (Exception e)
            {

            }

            // The reads from fk_cheque_grupo onward sit outside any try block, so every result set
            // mapped here must also carry these five columns.
            objContasPagar.fk_cheque_grupo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cheque_grupo"]);
            objContasPagar.fk_id_tipo_pagto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_tipo_pagto"]);
            objContasPagar.dsc_forma_pagto = UtilitarioDBNull.Instance.DBNullString(dr["dsc_forma_pagto"]);
            objContasPagar.num_cheque = UtilitarioDBNull.Instance.DBNullString(dr["num_cheque"]);
            objContasPagar.nome_banco = UtilitarioDBNull.Instance.DBNullString(dr["nome_banco"]);

            // The object comes back fully populated. parcela stays unset when either qtde_de or
            // qtde_ate was null.
            return objContasPagar;
        }

        /// <summary>
        /// Inserts or updates one installment through PR_CONTAS_PAGAR_SALVAR and returns the
        /// procedure's scalar as text. It returns null when the procedure returns no row.
        /// </summary>
        public string SalvarContasPagar(ContasPagar objVO)
        {
            try
            {
                // All 33 slots must be filled before the call. Each property is copied as held,
                // except data_pagamento, valor_multa and @retorno, which have explicit DBNull
                // handling.
                SqlParameter[] objSqlParameter = new SqlParameter[33];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_dupl;

                objSqlParameter[3] = new SqlParameter("@fk_nf", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.fk_nf;

                objSqlParameter[4] = new SqlParameter("@tipo_pagto", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.tipo_pagto;

                objSqlParameter[5] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.fk_cod_cc;

                objSqlParameter[6] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.fk_sub_cod_cc;

                objSqlParameter[7] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.fk_cod_forn;

                objSqlParameter[8] = new SqlParameter("@data_emissao", SqlDbType.DateTime);
                // data_emissao and data_vencimento are assigned as held here.
                // SalvarContasPagarFixas instead turns the same two properties into dd/MM/yyyy
                // text.
                objSqlParameter[8].Value = objVO.data_emissao;

                objSqlParameter[9] = new SqlParameter("@data_vencimento", SqlDbType.DateTime);
                objSqlParameter[9].Value = objVO.data_vencimento;

                objSqlParameter[10] = new SqlParameter("@data_pagamento", SqlDbType.DateTime);
                // The date is sent as a DateTime value, or as DBNull when absent.
                if (objVO.data_pagamento != null)
                    objSqlParameter[10].Value = DateTime.Parse(objVO.data_pagamento.ToString());
                else objSqlParameter[10].Value = DBNull.Value;

                objSqlParameter[11] = new SqlParameter("@valor_pagar", SqlDbType.Decimal);
                // valor_pagar, juros and desconto are assigned without a DBNull step, unlike
                // valor_multa further down.
                objSqlParameter[11].Value = objVO.valor_pagar;

                objSqlParameter[12] = new SqlParameter("@juros", SqlDbType.Decimal);
                objSqlParameter[12].Value = objVO.juros;

                objSqlParameter[13] = new SqlParameter("@desconto", SqlDbType.Decimal);
                objSqlParameter[13].Value = objVO.desconto;

                objSqlParameter[14] = new SqlParameter("@seq_banco", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.seq_banco;

                objSqlParameter[15] = new SqlParameter("@fk_cod_plano", SqlDbType.Int);
                // This call takes a single fk_cod_plano. SalvarContasPagarFixas sends
                // relacao_fk_cod_plano in its place.
                objSqlParameter[15].Value = objVO.fk_cod_plano;

                objSqlParameter[16] = new SqlParameter("@obs", SqlDbType.Char);
                objSqlParameter[16].Value = objVO.obs;

                objSqlParameter[17] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[17].Value = objVO.status;

                objSqlParameter[18] = new SqlParameter("@qtde_de", SqlDbType.Int);
                objSqlParameter[18].Value = objVO.qtde_de;

                objSqlParameter[19] = new SqlParameter("@qtde_ate", SqlDbType.Int);
                objSqlParameter[19].Value = objVO.qtde_ate;

                objSqlParameter[20] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.criado_por;

                objSqlParameter[21] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.alterado_por;

                objSqlParameter[22] = new SqlParameter("@cancelado_por", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.cancelado_por;

                objSqlParameter[23] = new SqlParameter("@debito_autom", SqlDbType.Char);
                objSqlParameter[23].Value = objVO.debito_autom;

                objSqlParameter[24] = new SqlParameter("@dia_vencto", SqlDbType.Int);
                objSqlParameter[24].Value = objVO.dia_vencto;

                // flag_inclusao is passed through untouched. The same property also goes to
                // SalvarContasPagarFixas, and neither method sets it.
                objSqlParameter[25] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[25].Value = objVO.flag_inclusao;

                objSqlParameter[26] = new SqlParameter("@valor_multa", SqlDbType.Decimal);
                // A null fine is sent explicitly as DBNull so that the parameter still reaches the
                // procedure.
                if (objVO.valor_multa != null)
                    objSqlParameter[26].Value = objVO.valor_multa;
                else
                    objSqlParameter[26].Value = DBNull.Value;

                objSqlParameter[27] = new SqlParameter("@nrs_pedido_compras", SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.nrs_pedido_compras;

                objSqlParameter[28] = new SqlParameter("@fk_cod_func", SqlDbType.Int);
                objSqlParameter[28].Value = objVO.fk_cod_func;

                objSqlParameter[29] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                // id_cta_pagar, together with numr_dupl and cod_dupl, are the same three values
                // that ExcluirContasPagar sends.
                objSqlParameter[29].Value = objVO.id_cta_pagar;

                objSqlParameter[30] = new SqlParameter("@fk_id_tipo_pagto", SqlDbType.Int);
                objSqlParameter[30].Value = objVO.fk_id_tipo_pagto;

                objSqlParameter[31] = new SqlParameter("@num_cheque", SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.num_cheque;

                // @retorno is sent as null. The result is read from the scalar, not from this
                // parameter.
                objSqlParameter[32] = new SqlParameter("@retorno", SqlDbType.VarChar);
                objSqlParameter[32].Value = DBNull.Value;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_PAGAR_SALVAR", objSqlParameter);
                // Callers receive the scalar as text and parse it themselves. For example, an
                // integer 42 returned by the procedure comes back as "42".
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    //esse caso nao esta assim pq existem metodos que torcem para receber NULL como retorno, e nesse caso nao estamos interessados no retorno
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by numr_dupl, cod_dupl and id_cta_pagar through PR_CONTAS_PAGAR_EXCLUIR. It
        /// returns true whenever no exception is raised, even if no row was affected.
        /// </summary>
        public bool ExcluirContasPagar(ContasPagar objVO)
        {
            try
            {
                // Three values reach the procedure. fk_cod_emp is not among them, unlike most of
                // the other calls that name one installment.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;

                // cod_dupl is declared here as VarChar, while it is Int in the other calls.
                objSqlParameter[1] = new SqlParameter("@cod_dupl", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.cod_dupl;

                objSqlParameter[2] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.id_cta_pagar;

                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_PAGAR_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Sets status to the Cancelado code and saves through SalvarContasPagar. The caller's
        /// object is changed in place.
        /// </summary>
        public string CancelarContasPagar(ContasPagar objVO)
        {
            try
            {
                // GetHashCode of an int returns the same int, so the status text is just the
                // enum's number.
                objVO.status = ((int)ContasPagar.Status.Cancelado).GetHashCode().ToString();
                // SalvarContasPagar sends the whole of objVO and not only the status, so the save
                // carries whatever else the object holds. The new status also stays on objVO when
                // the save throws.
                return SalvarContasPagar(objVO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets status to the Baixado code and saves through SalvarContasPagar. The caller's object is
        /// changed in place.
        /// </summary>
        public string BaixarContasPagar(ContasPagar objVO)
        {
            try
            {
                // Same pattern as CancelarContasPagar, using the Baixado member. This method sets
                // no payment date, so data_pagamento goes to the save exactly as the caller left
                // it.
                objVO.status = ((int)ContasPagar.Status.Baixado).GetHashCode().ToString();
                return SalvarContasPagar(objVO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves a group of installments through PR_CONTAS_PAGAR_FIXAS_SALVAR. Fields named
        /// relacao_ and the vencimentos and valores strings carry several values in one text
        /// parameter.
        /// </summary>
        public string SalvarContasPagarFixas(ContasPagar objVO)
        {
            try
            {
                // Of the 41 values, most repeat SalvarContasPagar. The differences include
                // relacao_fk_cod_plano in place of fk_cod_plano, the dd/MM/yyyy date text, and the
                // relacao_, vencimentos and valores fields.
                SqlParameter[] objSqlParameter = new SqlParameter[41];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_dupl;

                objSqlParameter[3] = new SqlParameter("@fk_nf", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.fk_nf;

                objSqlParameter[4] = new SqlParameter("@tipo_pagto", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.tipo_pagto;

                objSqlParameter[5] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.fk_cod_cc;

                objSqlParameter[6] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.fk_sub_cod_cc;

                objSqlParameter[7] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.fk_cod_forn;

                objSqlParameter[8] = new SqlParameter("@data_emissao", SqlDbType.DateTime);
                // Issue and due dates are sent as dd/MM/yyyy text, or as DBNull when absent, and
                // their conversion depends on the process culture.
                if (objVO.data_emissao != null)
                    objSqlParameter[8].Value = DateTime.Parse(objVO.data_emissao.ToString()).ToString("dd/MM/yyyy");
                else objSqlParameter[8].Value = DBNull.Value;

                objSqlParameter[9] = new SqlParameter("@data_vencimento", SqlDbType.DateTime);
                // The due date follows the same text conversion. For example, 5 March 2024 becomes
                // "05/03/2024".
                if (objVO.data_vencimento != null)
                    objSqlParameter[9].Value = DateTime.Parse(objVO.data_vencimento.ToString()).ToString("dd/MM/yyyy");
                else objSqlParameter[9].Value = DBNull.Value;

                objSqlParameter[10] = new SqlParameter("@data_pagamento", SqlDbType.DateTime);
                // A null payment date goes as DBNull here. BaixarContasPagarFixas instead falls
                // back to today's date.
                if (objVO.data_pagamento != null)
                    objSqlParameter[10].Value = DateTime.Parse(objVO.data_pagamento.ToString()).ToString("dd/MM/yyyy");
                else objSqlParameter[10].Value = DBNull.Value;

                objSqlParameter[11] = new SqlParameter("@valor_pagar", SqlDbType.Decimal);
                objSqlParameter[11].Value = objVO.valor_pagar;

                objSqlParameter[12] = new SqlParameter("@juros", SqlDbType.Decimal);
                objSqlParameter[12].Value = objVO.juros;

                objSqlParameter[13] = new SqlParameter("@desconto", SqlDbType.Decimal);
                objSqlParameter[13].Value = objVO.desconto;

                objSqlParameter[14] = new SqlParameter("@seq_banco", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.seq_banco;

                objSqlParameter[15] = new SqlParameter("@relacao_fk_cod_plano", SqlDbType.VarChar);
                // relacao_fk_cod_plano is a single text value. Nothing on this side splits or
                // checks it.
                objSqlParameter[15].Value = objVO.relacao_fk_cod_plano;

                objSqlParameter[16] = new SqlParameter("@obs", SqlDbType.Char);
                objSqlParameter[16].Value = objVO.obs;

                objSqlParameter[17] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[17].Value = objVO.status;

                objSqlParameter[18] = new SqlParameter("@qtde_de", SqlDbType.Int);
                objSqlParameter[18].Value = objVO.qtde_de;

                objSqlParameter[19] = new SqlParameter("@qtde_ate", SqlDbType.Int);
                objSqlParameter[19].Value = objVO.qtde_ate;

                objSqlParameter[20] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.criado_por;

                objSqlParameter[21] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.alterado_por;

                objSqlParameter[22] = new SqlParameter("@cancelado_por", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.cancelado_por;

                objSqlParameter[23] = new SqlParameter("@debito_autom", SqlDbType.Char);
                objSqlParameter[23].Value = objVO.debito_autom;

                objSqlParameter[24] = new SqlParameter("@dia_vencto", SqlDbType.Int);
                objSqlParameter[24].Value = objVO.dia_vencto;

                objSqlParameter[25] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[25].Value = objVO.flag_inclusao;

                objSqlParameter[26] = new SqlParameter("@vencimento", SqlDbType.VarChar);
                // @vencimento takes the vencimentos property. AtualizarVenctoProximosTitulos reads
                // the last two characters of that same property as a day number.
                objSqlParameter[26].Value = objVO.vencimentos;

                objSqlParameter[27] = new SqlParameter("@valores", SqlDbType.VarChar);
                // valores, like vencimentos, is one string passed untouched. No splitting or
                // checking happens before the call.
                objSqlParameter[27].Value = objVO.valores;

                objSqlParameter[28] = new SqlParameter("@relacao_status", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.relacao_status;

                objSqlParameter[29] = new SqlParameter("@debito_conta", SqlDbType.Char);
                objSqlParameter[29].Value = objVO.debito_conta;

                objSqlParameter[30] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[30].Value = objVO.fk_cod_tipo_doc;

                objSqlParameter[31] = new SqlParameter("@fk_cod_func", SqlDbType.Int);
                objSqlParameter[31].Value = objVO.fk_cod_func;

                objSqlParameter[32] = new SqlParameter("@relacao_boleto_recebido", SqlDbType.VarChar);
                objSqlParameter[32].Value = objVO.relacao_boleto_recebido;

                // autorizado_por is sent only by this method. No other call here passes it.
                objSqlParameter[33] = new SqlParameter("@autorizado_por", SqlDbType.VarChar);
                objSqlParameter[33].Value = objVO.autorizado_por;

                objSqlParameter[34] = new SqlParameter("@fk_nf_serv", SqlDbType.Int);
                objSqlParameter[34].Value = objVO.fk_nf_serv;

                objSqlParameter[35] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[35].Value = objVO.id_cta_pagar;

                objSqlParameter[36] = new SqlParameter("@fk_id_receb", SqlDbType.Int);
                // fk_id_receb is sent only here. PopulateObjectReader reads it as an optional
                // column.
                objSqlParameter[36].Value = objVO.fk_id_receb;

                objSqlParameter[37] = new SqlParameter("@fk_id_recibo_aluguel", SqlDbType.Int);
                objSqlParameter[37].Value = objVO.fk_id_recibo_aluguel;

                objSqlParameter[38] = new SqlParameter("@fk_id_contrato", SqlDbType.Int);
                objSqlParameter[38].Value = objVO.fk_id_contrato;

                objSqlParameter[39] = new SqlParameter("@relacao_forma_pagamento", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacao_forma_pagamento;

                objSqlParameter[40] = new SqlParameter("@relacao_cod_dupl", SqlDbType.VarChar);
                // This is the last of the 41 slots. A new parameter needs the array size raised
                // first.
                objSqlParameter[40].Value = objVO.relacao_cod_dupl;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_PAGAR_FIXAS_SALVAR", objSqlParameter);
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    //esse caso nao esta assim pq existem metodos que torcem para receber NULL como retorno, e nesse caso nao estamos interessados no retorno
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Changes the status of a group through PR_CONTAS_PAGAR_FIXAS_ALTERA_STATUS. The acting
        /// user comes from usuario_alteracao. It returns true whenever no exception is raised.
        /// </summary>
        public bool AlterarStatusContasPagarFixas(ContasPagar objVO)
        {
            try
            {   
                // Seven values are sent: numr_dupl, fk_cod_emp, cod_dupl and id_cta_pagar, plus
                // status, the acting user and the payment date.
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_dupl;

                objSqlParameter[3] = new SqlParameter("@status", SqlDbType.Char);
                // status is sent as held. Unlike CancelarContasPagar and BaixarContasPagar, this
                // method does not set it, so the caller chooses it.
                objSqlParameter[3].Value = objVO.status;

                objSqlParameter[4] = new SqlParameter("@usuario_logado", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.usuario_alteracao;

                objSqlParameter[5] = new SqlParameter("@data_pagamento", SqlDbType.DateTime);
                // A null payment date goes as DBNull. A given date is written as dd/MM/yyyy text,
                // the same way as in SalvarContasPagarFixas.
                if (objVO.data_pagamento != null)
                    objSqlParameter[5].Value = DateTime.Parse(objVO.data_pagamento.ToString()).ToString("dd/MM/yyyy");
                else
                    objSqlParameter[5].Value = DBNull.Value;

                objSqlParameter[6] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.id_cta_pagar;

                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_PAGAR_FIXAS_ALTERA_STATUS", objSqlParameter);
                // true is returned right after the call, and the procedure's scalar is not looked
                // at.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reverses a settlement through PR_CONTAS_PAGAR_FIXAS_ESTORNO, identified by numr_dupl,
        /// company, cod_dupl and id_cta_pagar, with valor_pagar as the amount.
        /// </summary>
        public string SalvarContasPagarFixasEstorno(ContasPagar objVO)
        {
            try
            {
                // Only five values are sent. valor_pagar is the single amount, and no date or user
                // goes with the reversal.
                SqlParameter[] objSqlParameter = new SqlParameter[5];


                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_dupl;

                objSqlParameter[3] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.id_cta_pagar;

                objSqlParameter[4] = new SqlParameter("@valor_pagar", SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.valor_pagar;



                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_PAGAR_FIXAS_ESTORNO", objSqlParameter);
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    //esse caso nao esta assim pq existem metodos que torcem para receber NULL como retorno, e nesse caso nao estamos interessados no retorno
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Settles an installment, in whole or in part, through PR_CONTAS_PAGAR_BAIXAR. The paid
        /// amount comes from valor_pago, not from valor_pagar.
        /// </summary>
        public string BaixarContasPagarFixas(ContasPagar objVO)
        {
            try
            {
                // Twenty values are sent, and several take their names from differently named
                // properties: @valor from valor_pago, @multa from valor_multa and @novo_vencimento
                // from novo_vencto.
                SqlParameter[] objSqlParameter = new SqlParameter[20];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_dupl;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_dupl;

                objSqlParameter[3] = new SqlParameter("@valor", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.valor_pago;

                objSqlParameter[4] = new SqlParameter("@data_pagamento", SqlDbType.DateTime);
                if (objVO.data_pagamento != null)
                {
                    // A given payment date is written as dd/MM/yyyy text. For example, 7 June 2024
                    // becomes "07/06/2024".
                    objSqlParameter[4].Value = DateTime.Parse(objVO.data_pagamento.ToString()).ToString("dd/MM/yyyy");
                }
                else
                {
                    // When no payment date is given, today's date on the running machine is used.
                    objSqlParameter[4].Value = DateTime.Now.ToString("dd/MM/yyyy");
                }

                objSqlParameter[5] = new SqlParameter("@novo_vencimento", SqlDbType.DateTime);
                // novo_vencto is passed as it is, with no null-to-DBNull step, unlike the payment
                // date.
                objSqlParameter[5].Value = objVO.novo_vencto;

                objSqlParameter[6] = new SqlParameter("@fk_cod_plano", SqlDbType.Int);
                // This call sends the single fk_cod_plano, the same property that
                // SalvarContasPagar sends.
                objSqlParameter[6].Value = objVO.fk_cod_plano;

                objSqlParameter[7] = new SqlParameter("@seq_banco", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.seq_banco;

                objSqlParameter[8] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_cod_tipo_doc;

                objSqlParameter[9] = new SqlParameter("@obs", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.obs;

                objSqlParameter[10] = new SqlParameter("@multa", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.valor_multa;

                objSqlParameter[11] = new SqlParameter("@juros", SqlDbType.Decimal);
                objSqlParameter[11].Value = objVO.juros;

                objSqlParameter[12] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.id_cta_pagar;

                objSqlParameter[13] = new SqlParameter("@fk_nf", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.fk_nf;

                objSqlParameter[14] = new SqlParameter("@liquidar_titulo", SqlDbType.Char);
                // liquidar_titulo is sent only by this method.
                objSqlParameter[14].Value = objVO.liquidar_titulo;

                objSqlParameter[15] = new SqlParameter("@vlr_correcao_monetaria", SqlDbType.Decimal);
                // vlr_correcao_monetaria and vlr_cartorio go as held. These are the same
                // properties that PopulateObjectReader fills from the optional columns.
                objSqlParameter[15].Value = objVO.vlr_correcao_monetaria;

                objSqlParameter[16] = new SqlParameter("@vlr_cartorio", SqlDbType.Decimal);
                objSqlParameter[16].Value = objVO.vlr_cartorio;

                objSqlParameter[17] = new SqlParameter("@tipo_pagto", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.tipo_pagto;

                objSqlParameter[18] = new SqlParameter("@fk_id_tipo_pagto", SqlDbType.Int);
                // fk_id_tipo_pagto and num_cheque are also sent by SalvarContasPagar, so both save
                // paths carry the same payment-form values.
                objSqlParameter[18].Value = objVO.fk_id_tipo_pagto;

                objSqlParameter[19] = new SqlParameter("@num_cheque", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.num_cheque;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_PAGAR_BAIXAR", objSqlParameter);
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    //esse caso nao esta assim pq existem metodos que torcem para receber NULL como retorno, e nesse caso nao estamos interessados no retorno
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Moves the due day of the open installments that follow the changed one (same numr_dupl,
        /// id_cta_pagar and fk_cod_emp, status 1 or 6, higher cod_dupl). The new day is the one
        /// carried at the end of objContasPagar.vencimentos, and each installment keeps its own
        /// month and year. It returns false on any exception instead of throwing, so callers only
        /// get a flag and the cause is lost.
        /// </summary>
        public bool AtualizarVenctoProximosTitulos(ContasPagar objContasPagar)
        {
            // Declared before the try so that the finally block can close whichever reader is
            // current when the method leaves.
            NullableDataReader dr = null;
            try
            {
                // Only installments with status 1 or 6 and a cod_dupl greater than the one passed
                // are selected. Earlier installments and installments in any other status keep
                // their dates. The order by cod_dupl makes the rows come back in installment
                // order.
                String query = "select * from [DrasaZa].[dbo].[contas_pagar] where numr_dupl = @numr_dupl and id_cta_pagar = @id_cta_pagar and fk_cod_emp = @fk_cod_emp and (status = 1 or status = 6)  and cod_dupl > @cod_dupl order by cod_dupl ";
                // These four values describe the installment that was changed. cod_dupl is that
                // installment's own number, and the selection picks the ones after it.
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objContasPagar.numr_dupl;

                objSqlParameter[1] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[1].Value = objContasPagar.id_cta_pagar;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objContasPagar.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[3].Value = objContasPagar.cod_dupl;

                // The values travel as parameters, so the command text is the same on every call.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.Text, query, objSqlParameter);
                // vencimentos must hold at least two characters, with the wanted day as its last
                // two. A shorter or null value throws here, and the method then returns false.
                int tamTotal = objContasPagar.vencimentos.Length;
                // Only the last two characters are used, so a value such as "2024-05-31" yields
                // "31". A single-digit day must be zero padded, for example "05", or Substring
                // picks up the character before it.
                String mesDia = objContasPagar.vencimentos.Substring(tamTotal - 2, 2); ;
                // New dates are gathered first and written afterwards. Each entry holds only the
                // computed date in vencimentos and the row's cod_dupl.
                List <ContasPagar> lstContasPagar = new List<ContasPagar>();
                ContasPagar objVO;
                // Rows arrive in cod_dupl order, and each row gets a date computed from its own
                // month. For example, day "31" with rows due in March and April gives 31 March and
                // 30 April.
                while (dr.Read())
                {
                    // The date is written as day-first text with the invariant culture and is then
                    // cut by position, for example "15/03/2024 00:00:00", where Substring(2, 8) is
                    // "/03/2024".
                    String dataParcela = Convert.ToDateTime(dr["data_vencimento"]).ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    // The new day is glued to the month and year of this installment. For example
                    // "31" + "/03/2024" gives "31/03/2024".
                    String dataFormatada = mesDia + dataParcela.Substring(2, 8);
                    // variaDia counts the days taken off mesDia. It restarts at 0 for each row, so
                    // one short month does not shorten the next.
                    int variaDia = 0;
                    DateTime result;
                    // Steps the day back one at a time until the date exists. For example
                    // "31/02/2024" fails, then 30 fails, then 29 parses, so the installment is set
                    // to 29 February. The string is always read day first, with the invariant
                    // culture.
                    while ( !DateTime.TryParseExact(dataFormatada, "d/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out result) )
                    {
                        // For a row due in April with mesDia "31", "31/04/2024" fails, variaDia
                        // becomes 1 and "30/04/2024" parses. The "d" format accepts one or two
                        // digits, so both "05" and "9" parse as the day.
                        variaDia += 1;
                        // After the first step the day is rebuilt with int.Parse and is no longer
                        // zero padded, for example "9/02/2024". A mesDia that is not numeric
                        // throws here.
                        dataFormatada = (int.Parse(mesDia) - variaDia).ToString() + dataParcela.Substring(2, 8);
                    }
                    // A new object per row carries the result. Its vencimentos holds one ISO date,
                    // not the caller's string.
                    objVO = new ContasPagar();
                    // The date is stored in ISO form so that the update's cast(@data_vencimento as
                    // date) reads it the same way whatever the server language is.
                    objVO.vencimentos = result.ToString("yyyy-MM-dd");
                    // cod_dupl comes from the row, so each update below targets exactly the
                    // installment that was read.
                    objVO.cod_dupl = UtilitarioDBNull.Instance.DBNullInt(dr["cod_dupl"]);
                    lstContasPagar.Add(objVO);
                }
                // The updates run only after every row has been read, because dr must stay open
                // while the selection is being read. Each update then replaces dr with a new
                // reader.
                foreach (ContasPagar item in lstContasPagar)
                {
                    // The update repeats the status 1 or 6 filter, so a row whose status changed
                    // after it was read is not moved.
                    query = "Update [DrasaZa].[dbo].[contas_pagar] set data_vencimento = cast(@data_vencimento as date) where numr_dupl = @numr_dupl  and id_cta_pagar = @id_cta_pagar  and fk_cod_emp = @fk_cod_emp  and (status = 1 or status = 6)   and cod_dupl = @cod_dupl";
                    // A new array is built for each update, so no SqlParameter is attached to two
                    // commands. ADO.NET refuses to put one parameter into a second collection.
                    objSqlParameter = new SqlParameter[5];
                    objSqlParameter[0] = new SqlParameter("@data_vencimento", SqlDbType.VarChar);
                    objSqlParameter[0].Value = item.vencimentos;

                    objSqlParameter[1] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                    // numr_dupl, id_cta_pagar and fk_cod_emp come from the caller's object. They
                    // equal the row's values because the selection filtered on them.
                    objSqlParameter[1].Value = objContasPagar.numr_dupl;

                    objSqlParameter[2] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                    objSqlParameter[2].Value = objContasPagar.id_cta_pagar;

                    objSqlParameter[3] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                    objSqlParameter[3].Value = objContasPagar.fk_cod_emp;

                    objSqlParameter[4] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                    objSqlParameter[4].Value = item.cod_dupl;

                    // The previous reader must be closed before the next command runs. On the
                    // first pass this closes the finished selection reader.
                    dr.Close();
                    // The update is sent through the reader helper. The reader it returns is kept
                    // only so that the next pass or the finally block can close it.
                    dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.Text, query, objSqlParameter);
                }
                // Nothing in this method groups the updates. If one fails, the earlier ones have
                // already been sent and the method returns false.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                // The finally block closes whatever dr holds last. If the selection itself failed,
                // dr is still null and there is nothing to close.
                if (dr != null)
                {
                    // Closes the last reader. That is the selection reader when no row qualified
                    // or the date step threw, and the last update's reader otherwise.
                    dr.Close();
                    dr.Dispose();
                }
            }
        }

    }
}
