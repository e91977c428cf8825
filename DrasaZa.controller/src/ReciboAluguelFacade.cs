/*
 * Reads and saves rent receipts through the stored procedures PR_RECIBO_ALUGUEL_LISTA and
 * PR_RECIBO_ALUGUEL_SALVAR. ListReciboAluguel and ListaReciboAluguel both run the listing
 * procedure with the same nine filters taken from a ReciboAluguel. The first maps rows into
 * ReciboAluguel objects through PopulateObjectReader, and the second returns the raw result as a
 * DataSet over its own connection. SalvarReciboAluguel sends twenty-four fields, including the
 * relacaoVenctos, relacaoValores and relacaoDuplicatas strings, and returns the procedure's scalar
 * result as text. The same type serves as filter, row and save payload, so each call reads only
 * some of its properties.
 */
using DrasaZa.business;
using DrasaZa.data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class ReciboAluguelFacade
    {
        /// <summary>
        /// One instance serves every caller; each method keeps its parameter array and reader in
        /// locals, so concurrent calls do not share them.
        /// </summary>
        private static readonly ReciboAluguelFacade objReciboAluguelFacade = new ReciboAluguelFacade();
        /// <summary>
        /// Not used by the methods, which declare their own local parameter array.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Not used by the list method, which keeps its reader in a local.
        /// </summary>
        private NullableDataReader dr = null;

        /// <summary>
        /// The constructor is private, so Instance is the only way callers can obtain this facade.
        /// </summary>
        private ReciboAluguelFacade()
        {
        }

        public static ReciboAluguelFacade Instance
        {
            get { return objReciboAluguelFacade; }
        }

        /// <summary>
        /// Takes nine filters from objVO: id, fk_cod_emp, fk_cod_clie, fk_cod_forn, the
        /// dt_criacao_ini to dt_criacao_fim range, status, criado_por and fk_cod_func. Values are
        /// assigned as they stand, and unlike ListaReciboAluguel, nulls are not mapped to
        /// DBNull.Value here. With no matching rows the result is an empty list. A null objVO
        /// throws at the first property read, and the exception is rethrown.
        /// </summary>
        public List<ReciboAluguel> ListReciboAluguel(ReciboAluguel objVO)
        {

            List<ReciboAluguel> lista = new List<ReciboAluguel>();
            NullableDataReader dr = null;

            try
            {

                // The array size must equal the number of parameters filled below, with each slot
                // set once, 0 through 8.
                SqlParameter[] objSqlParameter = new SqlParameter[9];

                objSqlParameter[0] = new SqlParameter("@id", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@fk_cod_clie", System.Data.SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_clie;

                objSqlParameter[3] = new SqlParameter("@fk_cod_forn", System.Data.SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_forn;

                // The creation-date range goes out as two separate DateTime parameters, start
                // first and then end.
                objSqlParameter[4] = new SqlParameter("@dt_criacao_ini", System.Data.SqlDbType.DateTime);
                objSqlParameter[4].Value = objVO.dt_criacao_ini;

                objSqlParameter[5] = new SqlParameter("@dt_criacao_fim", System.Data.SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.dt_criacao_fim;

                objSqlParameter[6] = new SqlParameter("@status", System.Data.SqlDbType.Char);
                objSqlParameter[6].Value = objVO.status;

                objSqlParameter[7] = new SqlParameter("@criado_por", System.Data.SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.criado_por;

                objSqlParameter[8] = new SqlParameter("@fk_cod_func", System.Data.SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_cod_func;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_RECIBO_ALUGUEL_LISTA", objSqlParameter);

                // Each Read moves to the next row, and PopulateObjectReader then reads thirty
                // columns from it by name. The read of competencia is the only one guarded against
                // failure.
                while (dr.Read())
                {
                    lista.Add(this.PopulateObjectReader(dr));
                }
            }
            catch (Exception e)
            {

                // Failures propagate to the caller after the finally block has closed the reader.
                throw e;
            }
            finally
            {
                //Fechar o DataReader
                // If ExecuteReader threw before assigning, dr is still null and is skipped.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lista;
        }

        /// <summary>
        /// Copies the current row into a new ReciboAluguel, one column per property, each converted
        /// by a UtilitarioDBNull helper. It does not advance the reader; the Read loop in
        /// ListReciboAluguel does that.
        /// </summary>
        private ReciboAluguel PopulateObjectReader(NullableDataReader dr)
        {
            ReciboAluguel lista = new ReciboAluguel();

            lista.id = UtilitarioDBNull.Instance.DBNullInt1(dr["id"]);

            lista.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);

            lista.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_clie"]);

            lista.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]);

            lista.razao_soc_clie = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_clie"]);

            lista.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);

            lista.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_forn"]);

            // cpf_cnpj_forn is filled from the result column named cnpj_forn. The client and
            // employee document fields read columns whose names match their properties.
            lista.cpf_cnpj_forn = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_forn"]);

            lista.razao_soc_forn = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_forn"]);

            lista.nome_fant_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn"]);

            lista.nome_fant_clie_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie_forn"]);

            lista.descricao = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]);

            lista.fk_cod_pgto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pgto"]);

            lista.vlr_recibo = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_recibo"]);

            lista.vlr_liq_recibo = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_liq_recibo"]);

            lista.reter_impostos = UtilitarioDBNull.Instance.DBNullString(dr["reter_impostos"]);

            lista.aliq_irrf = UtilitarioDBNull.Instance.DBNullDouble(dr["aliq_irrf"]);

            lista.vlr_irrf = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_irrf"]);

            lista.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);

            lista.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);

            lista.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);

            lista.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_alteracao"]);

            lista.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);

            lista.cpf_cnpj_func = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_func"]);

            lista.nome_func = UtilitarioDBNull.Instance.DBNullString(dr["nome_func"]);

            lista.fk_cod_func = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_func"]);

            // Any exception while reading competencia is swallowed. If that read fails for any
            // reason, competencia keeps the value the new object started with, and the row is
            // still returned.
            try
            {
                lista.competencia = UtilitarioDBNull.Instance.DBNullDateTime(dr["competencia"]);
            }
            catch
            {

            }

            // Reading continues after the guarded field, so movimentacao, fk_cod_cc and
            // fk_sub_cod_cc are filled whether or not competencia was read.
            lista.movimentacao = UtilitarioDBNull.Instance.DBNullString(dr["movimentacao"]);

            lista.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);

            lista.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);

            return lista;

        }

        /// <summary>
        /// Sends the receipt's fields, creation and alteration data and the relacao strings to the
        /// save procedure. Returns the scalar result as a string, or null when the scalar call
        /// returns null. It reads neither the date-range filters nor display fields such as
        /// nome_func or razao_soc_clie.
        /// </summary>
        public String SalvarReciboAluguel(ReciboAluguel objVO)
        {

            try
            {

                // The array has twenty-four slots, indexes 0 through 23. Adding a parameter means
                // raising this size too, or the extra assignment throws IndexOutOfRangeException.
                SqlParameter[] objSqlParameter = new SqlParameter[24];

                objSqlParameter[0] = new SqlParameter("@id", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@fk_cod_clie", System.Data.SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_clie;

                objSqlParameter[3] = new SqlParameter("@descricao", System.Data.SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.descricao;

                objSqlParameter[4] = new SqlParameter("@fk_cod_pgto", System.Data.SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_pgto;

                // Money and rate values go out typed as Decimal, while PopulateObjectReader reads
                // them back through a Double helper.
                objSqlParameter[5] = new SqlParameter("@vlr_recibo", System.Data.SqlDbType.Decimal);
                objSqlParameter[5].Value = objVO.vlr_recibo;

                objSqlParameter[6] = new SqlParameter("@vlr_liq_recibo", System.Data.SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.vlr_liq_recibo;

                objSqlParameter[7] = new SqlParameter("@reter_impostos", System.Data.SqlDbType.Char);
                objSqlParameter[7].Value = objVO.reter_impostos;

                objSqlParameter[8] = new SqlParameter("@aliq_irrf", System.Data.SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.aliq_irrf;

                objSqlParameter[9] = new SqlParameter("@vlr_irrf", System.Data.SqlDbType.Decimal);
                objSqlParameter[9].Value = objVO.vlr_irrf;

                objSqlParameter[10] = new SqlParameter("@status", System.Data.SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.status;

                objSqlParameter[11] = new SqlParameter("@dt_criacao", System.Data.SqlDbType.DateTime);
                objSqlParameter[11].Value = objVO.dt_criacao;

                objSqlParameter[12] = new SqlParameter("@criado_por", System.Data.SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.criado_por;

                objSqlParameter[13] = new SqlParameter("@dt_alteracao", System.Data.SqlDbType.DateTime);
                objSqlParameter[13].Value = objVO.dt_alteracao;

                objSqlParameter[14] = new SqlParameter("@alterado_por", System.Data.SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.alterado_por;

                // relacaoVenctos, relacaoValores and relacaoDuplicatas are each passed as a single
                // VarChar string.
                objSqlParameter[15] = new SqlParameter("@relacaoVenctos", System.Data.SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.relacaoVenctos;

                objSqlParameter[16] = new SqlParameter("@relacaoValores", System.Data.SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.relacaoValores;

                objSqlParameter[17] = new SqlParameter("@relacaoDuplicatas", System.Data.SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.relacaoDuplicatas;

                // competencia is sent like any other field here, even though the list mapping
                // treats its read as optional.
                objSqlParameter[18] = new SqlParameter("@competencia", System.Data.SqlDbType.DateTime);
                objSqlParameter[18].Value = objVO.competencia;


                objSqlParameter[19] = new SqlParameter("@movimentacao", System.Data.SqlDbType.Char);
                objSqlParameter[19].Value = objVO.movimentacao;


                objSqlParameter[20] = new SqlParameter("@fk_cod_forn", System.Data.SqlDbType.Int);
                objSqlParameter[20].Value = objVO.fk_cod_forn;

                objSqlParameter[21] = new SqlParameter("@fk_cod_func", System.Data.SqlDbType.Int);
                objSqlParameter[21].Value = objVO.fk_cod_func;

                objSqlParameter[22] = new SqlParameter("@fk_cod_cc", System.Data.SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.fk_cod_cc;

                objSqlParameter[23] = new SqlParameter("@fk_sub_cod_cc", System.Data.SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.fk_sub_cod_cc;

                // The call uses a connection from DataConexao.obterConnection, whereas
                // ListaReciboAluguel builds its own from the connection string.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_RECIBO_ALUGUEL_SALVAR", objSqlParameter);

                if (obj != null)
                {
                    return obj.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Runs the same listing procedure as ListReciboAluguel but returns the raw result in a
        /// DataSet. This keeps every column the procedure returns instead of the mapped properties.
        /// It opens its own SqlConnection from DataConexao's connection string. The using blocks
        /// dispose the adapter, command and connection even if Fill throws.
        /// </summary>
        public System.Data.DataSet ListaReciboAluguel(ReciboAluguel objVO)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            String StrConnection = DrasaZa.data.DataConexao.Instance.StrConnectionString;
            try
            {
                using (System.Data.SqlClient.SqlConnection oda = new System.Data.SqlClient.SqlConnection(StrConnection))
                {
                    using (System.Data.SqlClient.SqlCommand ods = new System.Data.SqlClient.SqlCommand("PR_RECIBO_ALUGUEL_LISTA", oda))
                    {
                        ods.CommandType = System.Data.CommandType.StoredProcedure;
                        using (System.Data.SqlClient.SqlDataAdapter ada = new System.Data.SqlClient.SqlDataAdapter())
                        {
                            ada.SelectCommand = ods;

                            // Each nullable filter is sent as DBNull.Value when null, so the
                            // procedure gets SQL NULL instead of a parameter that is left out. For
                            // example, id null and fk_cod_emp 5 send @id = NULL and @fk_cod_emp =
                            // 5.
                            if (objVO.id != null)
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            }
                            else
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@id", System.DBNull.Value);
                            }


                            // fk_cod_emp is added without a null check. AddWithValue infers each
                            // parameter's SQL type from the .NET type of its value.
                            ada.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.fk_cod_clie != null)
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", System.DBNull.Value);
                            }

                            if (objVO.fk_cod_forn != null)
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            }
                            else
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", System.DBNull.Value);
                            }

                            if (objVO.dt_criacao_ini != null)
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", objVO.dt_criacao_ini);
                            }
                            else
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", System.DBNull.Value);
                            }

                            if (objVO.dt_criacao_fim != null)
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", objVO.dt_criacao_fim);
                            }
                            else
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", System.DBNull.Value);
                            }

                            // status and criado_por are reference values checked the same way, so
                            // a null string also becomes SQL NULL.
                            if (objVO.status != null)
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@status", System.DBNull.Value);
                            }

                            if (objVO.criado_por != null)
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@criado_por", objVO.criado_por);
                            }
                            else
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@criado_por", System.DBNull.Value);
                            }

                            if (objVO.fk_cod_func != null)
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@fk_cod_func", objVO.fk_cod_func);
                            }
                            else
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@fk_cod_func", System.DBNull.Value);
                            }

                            // Fill opens the connection, reads the results into ds and closes the
                            // connection again.
                            ada.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;

            }

            // ds is returned even when no rows matched; only an exception, rethrown above,
            // prevents a return.
            return ds;
        }
    }
}
