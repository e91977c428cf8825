/*
 * Lists, saves and reports received service invoices through stored procedures. ListNotaServicos
 * sends eight filter values to PR_RECEBTO_SERVICO_LISTA and turns each returned row into a
 * RecebimentoServicos through PopulateObjectReader. SalvarNotaServicos sends forty values of one
 * RecebimentoServicos to PR_RECEBTO_SERVICO_SALVAR and returns, as a string, the single value that
 * the call gives back. ListaRelImpostosRetidos fills a DataSet from PR_REL_IMPOSTOS_RETIDOS on a
 * connection of its own and sends SQL NULL for filters that are not set. Each method builds its
 * parameters from scratch and keeps its reader or connection local.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton facade for received service invoices. Each call works on its own local parameter
    /// array and reader, so overlapping calls on the one shared object do not share them.
    /// </summary>
    public class RecebimentoServicosFacade
    {
        private static readonly RecebimentoServicosFacade objRecebimentoServicosFacade = new RecebimentoServicosFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr = null;

        private RecebimentoServicosFacade() { }

        /// <summary>
        /// Returns the single instance made by the static initializer; the private constructor
        /// prevents any other instance from being created.
        /// </summary>
        public static RecebimentoServicosFacade Instance
        {
            get
            {
                return objRecebimentoServicosFacade;
            }
        }
        public List<RecebimentoServicos> ListNotaServicos(RecebimentoServicos objVO)
        {
            List<RecebimentoServicos> list = new List<RecebimentoServicos>();
            NullableDataReader dr = null;
            try
            {
                // No value is checked or converted here. Each property of objVO goes directly into
                // its parameter, and all filtering happens inside PR_RECEBTO_SERVICO_LISTA.
                SqlParameter[] objSqlParameter = new SqlParameter[8];
                objSqlParameter[0] = new SqlParameter("@id_recbto_serv", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_recbto_serv;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_forn;

                objSqlParameter[3] = new SqlParameter("@dsc_servico", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.dsc_servico;

                // dt_emissao_ini and dt_emissao_fim are only the bounds of the filter. The rows
                // that come back carry dt_emissao and dt_recolhimento instead, and the mapping
                // does not set these two bounds.
                objSqlParameter[4] = new SqlParameter("@dt_emissao_ini", SqlDbType.DateTime);
                objSqlParameter[4].Value = objVO.dt_emissao_ini;

                objSqlParameter[5] = new SqlParameter("@dt_emissao_fim", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.dt_emissao_fim;

                objSqlParameter[6] = new SqlParameter("@nf", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.nf;

                objSqlParameter[7] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.status;

                // The reader is closed in finally whether or not the mapping succeeds, so an
                // exception thrown inside PopulateObjectReader while a row is being read does not
                // leave the reader open.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_RECEBTO_SERVICO_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    // Each row is mapped once it is read, so the list keeps the order of the
                    // procedure's result. When there are no rows, the method returns an empty
                    // list.
                    list.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                // Reached also when ExecuteReader throws; dr is then still null and is skipped.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return list;
        }
        /// <summary>
        /// Builds one RecebimentoServicos from the current row. The columns in the initializer are
        /// read without a guard, so an exception from any one of them ends the whole mapping and
        /// reaches the caller's finally. id_recbto_serv and fk_id_servico go through DBNullInt1,
        /// the other whole numbers through DBNullInt, and the money and rate columns through
        /// DBNullDouble.
        /// </summary>
        private RecebimentoServicos PopulateObjectReader(NullableDataReader dr)
        {
            RecebimentoServicos objVO = new RecebimentoServicos()
            {
                id_recbto_serv = UtilitarioDBNull.Instance.DBNullInt1(dr["id_recbto_serv"]),
                fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
                fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"]),
                razao_soc_forn = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_forn"]),
                dsc_servico = UtilitarioDBNull.Instance.DBNullString(dr["dsc_servico"]),
                dt_emissao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_emissao"]),
                dt_recolhimento = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_recolhimento"]),
                nf = UtilitarioDBNull.Instance.DBNullInt(dr["nf"]),
                serie = UtilitarioDBNull.Instance.DBNullString(dr["serie"]),
                fk_cod_pgto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pgto"]),
                vlr_nota = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_nota"]),
                base_iss = UtilitarioDBNull.Instance.DBNullDouble(dr["base_iss"]),
                aliq_iss = UtilitarioDBNull.Instance.DBNullDouble(dr["aliq_iss"]),
                vlr_iss = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iss"]),
                deducoes = UtilitarioDBNull.Instance.DBNullDouble(dr["deducoes"]),
                desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto"]),
                cod_irrf = UtilitarioDBNull.Instance.DBNullString(dr["cod_irrf"]),
                iss_retido = UtilitarioDBNull.Instance.DBNullDouble(dr["iss_retido"]),
                inss_retido = UtilitarioDBNull.Instance.DBNullDouble(dr["inss_retido"]),
                vlr_irrf = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_irrf"]),
                vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]),
                vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]),
                vlr_csll = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_csll"]),
                status = UtilitarioDBNull.Instance.DBNullString(dr["status"]),
                aliq_iss_retido = UtilitarioDBNull.Instance.DBNullDouble(dr["aliq_iss_retido"]),
                vlr_iss_retido = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iss_retido"]),
                aliq_inss = UtilitarioDBNull.Instance.DBNullDouble(dr["aliq_inss"]),
                aliq_csll = UtilitarioDBNull.Instance.DBNullDouble(dr["aliq_csll"]),
                aliq_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["aliq_cofins"]),
                vlr_liq_nota = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_liq_nota"]),
                lista_servico = UtilitarioDBNull.Instance.DBNullString(dr["lista_servico"]),
                reter_impostos = UtilitarioDBNull.Instance.DBNullString(dr["reter_impostos"]),
                fk_id_servico = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_servico"])
            };
            // fk_cod_cc, fk_sub_cod_cc and fk_seq_banco are each read inside their own try block.
            // If looking up or converting one of them throws, the exception is discarded and that
            // property keeps the value it had after the initializer, while the remaining ones are
            // still read.
            try
            {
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

            try
            {
                // fk_seq_banco is converted with DBNullInt1, like id_recbto_serv, and is guarded
                // in the same way as the two cost-centre strings above.
                objVO.fk_seq_banco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_banco"]);
            }
            catch
            {
            }

            return objVO;
        }
        /// <summary>
        /// Parameters fill positions 0 to 39 in order in an array of length 40. Adding a parameter
        /// means increasing the length and using the next index, because a slot left unassigned
        /// would stay null inside the array that is passed on.
        /// </summary>
        public string SalvarNotaServicos(RecebimentoServicos objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[40];

                objSqlParameter[0] = new SqlParameter("@id_recbto_serv", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_recbto_serv;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_forn;

                objSqlParameter[3] = new SqlParameter("@dsc_servico", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.dsc_servico;

                objSqlParameter[4] = new SqlParameter("@dt_emissao", SqlDbType.DateTime);
                objSqlParameter[4].Value = objVO.dt_emissao;

                objSqlParameter[5] = new SqlParameter("@dt_recolhimento", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.dt_recolhimento;

                objSqlParameter[6] = new SqlParameter("@nf", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.nf;

                objSqlParameter[7] = new SqlParameter("@serie", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.serie;

                objSqlParameter[8] = new SqlParameter("@fk_cod_pgto", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_cod_pgto;

                // Money and rate values are declared here as Decimal parameters, while
                // PopulateObjectReader reads the same columns back through DBNullDouble.
                objSqlParameter[9] = new SqlParameter("@vlr_nota", SqlDbType.Decimal);
                objSqlParameter[9].Value = objVO.vlr_nota;

                objSqlParameter[10] = new SqlParameter("@base_iss", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.base_iss;

                objSqlParameter[11] = new SqlParameter("@aliq_iss", SqlDbType.Decimal);
                objSqlParameter[11].Value = objVO.aliq_iss;

                objSqlParameter[12] = new SqlParameter("@vlr_iss", SqlDbType.Decimal);
                objSqlParameter[12].Value = objVO.vlr_iss;

                objSqlParameter[13] = new SqlParameter("@deducoes", SqlDbType.Decimal);
                objSqlParameter[13].Value = objVO.deducoes;

                objSqlParameter[14] = new SqlParameter("@desconto", SqlDbType.Decimal);
                objSqlParameter[14].Value = objVO.desconto;

                objSqlParameter[15] = new SqlParameter("@cod_irrf", SqlDbType.Char);
                objSqlParameter[15].Value = objVO.cod_irrf;

                objSqlParameter[16] = new SqlParameter("@iss_retido", SqlDbType.Decimal);
                objSqlParameter[16].Value = objVO.iss_retido;

                objSqlParameter[17] = new SqlParameter("@inss_retido", SqlDbType.Decimal);
                objSqlParameter[17].Value = objVO.inss_retido;

                objSqlParameter[18] = new SqlParameter("@vlr_irrf", SqlDbType.Decimal);
                objSqlParameter[18].Value = objVO.vlr_irrf;

                objSqlParameter[19] = new SqlParameter("@vlr_pis", SqlDbType.Decimal);
                objSqlParameter[19].Value = objVO.vlr_pis;

                objSqlParameter[20] = new SqlParameter("@vlr_cofins", SqlDbType.Decimal);
                objSqlParameter[20].Value = objVO.vlr_cofins;

                objSqlParameter[21] = new SqlParameter("@vlr_csll", SqlDbType.Decimal);
                objSqlParameter[21].Value = objVO.vlr_csll;

                objSqlParameter[22] = new SqlParameter("@status", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.status;

                // relacaoVenctos, relacaoValores and relacaoDuplicatas are sent as three VarChar
                // strings in the same call. None of them is among the columns that
                // PopulateObjectReader reads back.
                objSqlParameter[23] = new SqlParameter("@relacaoVenctos", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.relacaoVenctos;

                objSqlParameter[24] = new SqlParameter("@relacaoValores", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.relacaoValores;

                objSqlParameter[25] = new SqlParameter("@relacaoDuplicatas", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.relacaoDuplicatas;

                objSqlParameter[26] = new SqlParameter("@aliq_iss_retido", SqlDbType.Decimal);
                objSqlParameter[26].Value = objVO.aliq_iss_retido;

                objSqlParameter[27] = new SqlParameter("@vlr_iss_retido", SqlDbType.Decimal);
                objSqlParameter[27].Value = objVO.vlr_iss_retido;

                objSqlParameter[28] = new SqlParameter("@aliq_inss", SqlDbType.Decimal);
                objSqlParameter[28].Value = objVO.aliq_inss;

                objSqlParameter[29] = new SqlParameter("@aliq_csll", SqlDbType.Decimal);
                objSqlParameter[29].Value = objVO.aliq_csll;

                objSqlParameter[30] = new SqlParameter("@aliq_cofins", SqlDbType.Decimal);
                objSqlParameter[30].Value = objVO.aliq_cofins;

                objSqlParameter[31] = new SqlParameter("@vlr_liq_nota", SqlDbType.Decimal);
                objSqlParameter[31].Value = objVO.vlr_liq_nota;

                objSqlParameter[32] = new SqlParameter("@reter_impostos", SqlDbType.Char);
                objSqlParameter[32].Value = objVO.reter_impostos;

                objSqlParameter[33] = new SqlParameter("@lista_servico", SqlDbType.VarChar);
                objSqlParameter[33].Value = objVO.lista_servico;

                // criado_por and alterado_por are both sent on every call. The procedure receives
                // the same id_recbto_serv parameter for both cases, so choosing how to use them is
                // left to it.
                objSqlParameter[34] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[34].Value = objVO.criado_por;

                objSqlParameter[35] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[35].Value = objVO.alterado_por;

                objSqlParameter[36] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[36].Value = objVO.fk_cod_cc;

                objSqlParameter[37] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[37].Value = objVO.fk_sub_cod_cc;

                objSqlParameter[38] = new SqlParameter("@fk_id_servico", SqlDbType.Int);
                objSqlParameter[38].Value = objVO.fk_id_servico;

                objSqlParameter[39] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                objSqlParameter[39].Value = objVO.fk_seq_banco;

                // The connection comes from DataConexao.obterConnection, not from the connection
                // string that the DataSet methods use. A result that is not null is turned into a
                // string with ToString, so an integer 57 is returned as "57". A DBNull result is
                // not null, so it becomes an empty string, and callers have to handle that as well
                // as null.
                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_RECEBTO_SERVICO_SALVAR", objSqlParameter);
                if (obj != null)
                    return (obj.ToString());

                // Reached only when the call returned null; the caller then receives null, not an
                // empty string.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Returns the report rows as a DataSet, not as mapped objects. A caller that needs typed
        /// values has to read the columns from the table itself.
        /// </summary>
        public DataSet ListaRelImpostosRetidos(RecebimentoServicos objVO)
        {
            DataSet dt = new DataSet();
            // The connection string is read on every call, and a new SqlConnection is created for
            // this report alone.
            string _compackConnStr = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection Conn = new SqlConnection(_compackConnStr))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_IMPOSTOS_RETIDOS", Conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // fk_cod_emp is added directly, without the DBNull substitution that
                            // the optional filters below use.
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // A parameter whose Value is null is not sent with the command, so an
                            // unset filter is replaced by DBNull.Value to reach the procedure as
                            // SQL NULL. The same pattern repeats for the dates, nf, status and
                            // fk_seq_banco.
                            if (objVO.fk_cod_forn != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);

                            if (objVO.dt_emissao_ini != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.dt_emissao_ini);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);

                            if (objVO.dt_emissao_fim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.dt_emissao_fim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);

                            if (objVO.nf != null)
                                da.SelectCommand.Parameters.AddWithValue("@nf", objVO.nf);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nf", DBNull.Value);
                            if (objVO.status != null)
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);

                            // The boolean exibir_inf_baixa becomes a one-character flag: true
                            // sends "S" and false sends "N", so this parameter is never NULL.
                            da.SelectCommand.Parameters.AddWithValue("@exibir_inf_baixa", objVO.exibir_inf_baixa ? "S" : "N");

                            if (objVO.fk_seq_banco != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_banco", objVO.fk_seq_banco);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_banco", DBNull.Value);

                            // Fill opens the closed connection for the query and closes it
                            // afterwards. The DataSet receives one table for each result set the
                            // procedure returns.
                            da.Fill(dt);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return dt;
        }
    }
}
