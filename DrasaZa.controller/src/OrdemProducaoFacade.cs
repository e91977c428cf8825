/*
 * Reads and writes OrdemProducao records, their composition items and the lot rows tied to those
 * items, each method calling one stored procedure or SQL text against the database reached through
 * DataConexao. Callers take the one instance from Instance. Query methods either fill a DataSet
 * through a SqlDataAdapter on a fresh connection, or read rows through DataExecuteNullableReader
 * into the thread-static dr and map each row with a Populate method. Save methods load the
 * thread-static objSqlParameter array, hand it to DataExecuteScalar and return the scalar as text.
 * ObterLotesPorItem reads lots with a positive saldo plus the quantity one order item already took
 * from each, and SalvarOrdemProducaoItensComposicaoLote replaces that item's lot rows inside one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using System.Data.Common;

using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Keeps no instance fields; what a call needs travels in its argument or in the thread-static
    /// fields below, so the one instance serves every caller.
    /// </summary>
    public class OrdemProducaoFacade
    {
        /// <summary>
        /// This is the single shared instance. The parameter array and both reader fields are
        /// thread-static, so each thread going through Instance works on its own
        /// objSqlParameter and dr.
        /// </summary>
        private static readonly OrdemProducaoFacade objOrdemProducaoFacade = new OrdemProducaoFacade();
        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;
        [ThreadStatic]
        private static NullableDataReader dr;
        [ThreadStatic]
        private static NullableDataReader dr2;

        /// <summary>
        /// Private, so the static field above holds the only instance and callers reach it through
        /// Instance.
        /// </summary>
        private OrdemProducaoFacade()
        {
        }

        /// <summary>
        /// Returns the instance built once by the static initializer; no lock is needed, since the
        /// runtime runs that initializer a single time.
        /// </summary>
        public static OrdemProducaoFacade Instance
        {
            get
            {
                return objOrdemProducaoFacade;
            }
        }

        #region LISTAR OrdemProducao
        /// <summary>
        /// Runs PR_ORDEM_PRODUCAO_LISTA and returns every result set in a DataSet, for callers that
        /// bind to tables; ListOrdemProducao calls the same procedure but maps rows into
        /// OrdemProducao objects.
        /// </summary>
        public DataSet ListaOrdemProducaoData(OrdemProducao objVO)
        {
            DataSet ds = new DataSet();
            // Read before the try; each call opens its own SqlConnection, and the using blocks
            // free the connection, command and adapter even when Fill throws.
            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                // create and open a connection object
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    // create a command and prepare it for execution
                    using (SqlCommand cmd = new SqlCommand("PR_ORDEM_PRODUCAO_LISTA", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        // create the DataAdapter & DataSet
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            // Parameters are added through SelectCommand, which is cmd, so they go
                            // out with the procedure call that Fill makes.
                            da.SelectCommand = cmd;
                            // Insert all parameter needed
                            if (objVO.numr_op != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_op", objVO.numr_op);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_op", DBNull.Value);
                            }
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
                            if (objVO.status != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }
                            if (objVO.dt_criacao_ini != null)
                            {
                                // The start bound is cut to midnight: the value is printed as
                                // dd/MM/yyyy with a fixed 00:00:00 and parsed back, so 14:30 on a
                                // day becomes 00:00:00 on that day; the round trip needs the
                                // current culture to read the printed text day first.
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DateTime.Parse(DateTime.Parse(objVO.dt_criacao_ini.ToString()).ToString("dd/MM/yyyy 00:00:00")));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DBNull.Value);
                            }
                            if (objVO.dt_criacao_fim != null)
                            {
                                // The end bound is extended to 23:59:59, the same rule
                                // ListOrdemProducao uses.
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DateTime.Parse(DateTime.Parse(objVO.dt_criacao_fim.ToString()).ToString("dd/MM/yyyy 23:59:59")));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DBNull.Value);
                            }
                            if (objVO.fk_numr_op_pai != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_numr_op_pai", objVO.fk_numr_op_pai);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_numr_op_pai", DBNull.Value);
                            }
                            // Fill opens the closed connection itself, runs the procedure, adds
                            // one DataTable per result set and closes the connection again.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the failure from the connection, command or Fill on to the caller; no
                // DataSet is returned in that case.
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// Reads the same procedure as ListaOrdemProducaoData row by row through the thread-static
        /// dr, so the caller gets one OrdemProducao per row of the first result set; NextResult is
        /// never called.
        /// </summary>
        public List<OrdemProducao> ListOrdemProducao(OrdemProducao objVO)
        {
            List<OrdemProducao> lista = new List<OrdemProducao>();

            try
            {
                // A new array on each call replaces whatever an earlier call on this thread left
                // in objSqlParameter; its seven entries carry the names and SQL types the
                // procedure is called with.
                objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@numr_op", SqlDbType.VarChar);
                // Non-date values are assigned as they are; only the two dates below get an
                // explicit DBNull.Value branch.
                objSqlParameter[0].Value = objVO.numr_op;
                    objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                    objSqlParameter[2] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_clie;
                    objSqlParameter[3] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.status;
                    objSqlParameter[4] = new SqlParameter("@dt_criacao_ini", SqlDbType.DateTime);
                // A set start date is cut to midnight by the same print-and-parse round trip as in
                // ListaOrdemProducaoData.
                if (objVO.dt_criacao_ini == null)
                    objSqlParameter[4].Value = DBNull.Value;
                else
                    objSqlParameter[4].Value = DateTime.Parse(DateTime.Parse(objVO.dt_criacao_ini.ToString()).ToString("dd/MM/yyyy 00:00:00"));
                    objSqlParameter[5] = new SqlParameter("@dt_criacao_fim", SqlDbType.DateTime);
                if (objVO.dt_criacao_fim == null)
                    objSqlParameter[5].Value = DBNull.Value;
                else
                    objSqlParameter[5].Value = DateTime.Parse(DateTime.Parse(objVO.dt_criacao_fim.ToString()).ToString("dd/MM/yyyy 23:59:59")); //Acrescimo do 23:59:59 para restingir a data final a data limite do dia
                    objSqlParameter[6] = new SqlParameter("@fk_numr_op_pai", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.fk_numr_op_pai;

                // Keeps the reader in dr; the finally below closes and disposes it, so it does not
                // outlive the call.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ORDEM_PRODUCAO_LISTA", objSqlParameter);
                // Each Read moves to the next row; an empty result leaves the list empty rather
                // than null.
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return lista;
        }

        /// <summary>
        /// Maps the reader's current row into a new OrdemProducao, turning database nulls into
        /// values through UtilitarioDBNull; it never advances the reader, so the caller's Read loop
        /// decides which row is mapped.
        /// </summary>
        private OrdemProducao PopulateObjectReader(NullableDataReader dr)
        {
            OrdemProducao objVO = new OrdemProducao();
            objVO.numr_op = UtilitarioDBNull.Instance.DBNullString(dr["numr_op"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_clie"]);
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_criacao"]);
            objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_alteracao"]);
            objVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objVO.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objVO.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]);
            objVO.lote = UtilitarioDBNull.Instance.DBNullString(dr["lote"]);
            objVO.origem_orcamento = UtilitarioDBNull.Instance.DBNullString(dr["origem_orcamento"]);
            objVO.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]);
            objVO.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            objVO.fk_numr_op_pai = UtilitarioDBNull.Instance.DBNullString(dr["fk_numr_op_pai"]);
            // fk_id_depto is read inside its own try: if the read throws, as when the result has
            // no such column, the exception is dropped and the field keeps its default while every
            // other field stays mapped.
            try
            {
                objVO.fk_id_depto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_depto"]);
            }
            catch
            { }
            return objVO;
        }

        #endregion

        #region RELATORIO OrdemProducao
        /// <summary>
        /// Runs PR_REL_ORDEM_PRODUCAO with three filters, each null one sent as DBNull.Value, and
        /// returns the result sets; the connection handling matches ListaOrdemProducaoData.
        /// </summary>
        public DataSet ListaOrdemProducaoRel(OrdemProducao objVO)
        {
            DataSet ds = new DataSet();
            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                // create and open a connection object
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    // create a command and prepare it for execution
                    using (SqlCommand cmd = new SqlCommand("PR_REL_ORDEM_PRODUCAO", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        // create the DataAdapter & DataSet
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            // Insert all parameter needed
                            if (objVO.numr_op != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_op", objVO.numr_op);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_op", DBNull.Value);
                            }
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            // relacao_status_item goes out as one value through AddWithValue; this
                            // method does not split or check it.
                            if (objVO.relacao_status_item != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@relacao_status_item", objVO.relacao_status_item);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@relacao_status_item", DBNull.Value);
                            }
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

        public DataSet ListaOrdemProducaoRelKardex(OrdemProducao objVO)
        {
            DataSet ds = new DataSet();
            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                // create and open a connection object
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    // create a command and prepare it for execution
                    using (SqlCommand cmd = new SqlCommand("PR_REL_ORDEM_PRODUCAO_KARDEX", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        // create the DataAdapter & DataSet
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            // Insert all parameter needed
                            if (objVO.numr_op != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_op", objVO.numr_op);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_op", DBNull.Value);
                            }
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (objVO.fk_id_depto != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_depto", objVO.fk_id_depto);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_depto", DBNull.Value);
                            }
                            // Unlike the other date filters here, both dates are sent exactly as
                            // held, with no cut to midnight and no extension to 23:59:59, so any
                            // time of day they carry reaches the procedure.
                            if (objVO.dt_criacao_ini != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dh_inicio", objVO.dt_criacao_ini);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dh_inicio", DBNull.Value);
                            }
                            if (objVO.dt_criacao_fim != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dh_fim", objVO.dt_criacao_fim);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dh_fim", DBNull.Value);
                            }
                            // Among the methods here, only this report sends fk_cod_func.
                            if (objVO.fk_cod_func != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_func", objVO.fk_cod_func);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_func", DBNull.Value);
                            }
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
        #endregion

        #region SALVAR OrdemProducao
        /// <summary>
        /// Sends the OrdemProducao fields to PR_ORDEM_PRODUCAO_SALVAR in one call and returns what
        /// DataExecuteScalar gives back, as text, or null when that value is null.
        /// </summary>
        public String SalvarOrdemProducao(OrdemProducao objVO)
        {
            try
            {
                // Seventeen parameters, so the plain fields, the two flags and the relacao_ values
                // all reach the procedure in one call.
                objSqlParameter = new SqlParameter[17];
                objSqlParameter[0] = new SqlParameter("@numr_op", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_op;
                    objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                    objSqlParameter[2] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_clie;
                    objSqlParameter[3] = new SqlParameter("@dt_criacao", SqlDbType.DateTime);
                // dt_criacao is passed as held; the day cut applies only to the list filters.
                objSqlParameter[3].Value = objVO.dt_criacao;
                    objSqlParameter[4] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.criado_por;
                    objSqlParameter[5] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.alterado_por;
                    objSqlParameter[6] = new SqlParameter("@observacao", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.observacao;
                    objSqlParameter[7] = new SqlParameter("@flag_recriar_itens", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.flag_recriar_itens;
                    // The relacao_ values are typed VarChar and passed as held; whatever they hold
                    // is read by the procedure, not here.
                    objSqlParameter[8] = new SqlParameter("@relacao_fk_seq_cod_produto", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.relacao_fk_seq_cod_produto;
                    objSqlParameter[9] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.relacao_qtde;
                    objSqlParameter[10] = new SqlParameter("@relacao_status_item", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.relacao_status_item;
                    objSqlParameter[11] = new SqlParameter("@relacao_fk_cod_orcamento", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.relacao_fk_cod_orcamento;
                    objSqlParameter[12] = new SqlParameter("@relacao_fk_item_orcamento", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.relacao_fk_item_orcamento;
                    objSqlParameter[13] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[13].Value = objVO.flag_inclusao;
                    objSqlParameter[14] = new SqlParameter("@lote", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.lote;
                    objSqlParameter[15] = new SqlParameter("@fk_numr_op_pai", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.fk_numr_op_pai;
                    // fk_id_depto is written here, while PopulateObjectReader reads it back only
                    // when the result carries that column.
                    objSqlParameter[16] = new SqlParameter("@fk_id_depto", SqlDbType.Int);
                    objSqlParameter[16].Value = objVO.fk_id_depto;

                // Uses a connection from DataConexao.obterConnection and this thread's parameter
                // array; what the scalar holds is defined by the procedure.
                Object id = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ORDEM_PRODUCAO_SALVAR", objSqlParameter);
                if (id != null)
                {
                    // A DBNull scalar turns into an empty string here, not null; only a null from
                    // ExecuteScalar leads to the null return below.
                    return id.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                // Passes any failure from building parameters or running the procedure on to the
                // caller.
                throw ex;
            }
        }


        #region GERAR OPS FILHAS
        /// <summary>
        /// Calls PR_ORDEM_PRODUCAO_GERAR_OPS_FILHAS for the order named by fk_numr_op_pai and
        /// returns the scalar as text, or null, by the same rule as SalvarOrdemProducao.
        /// </summary>
        public String GerarOpsFilhas(OrdemProducao objVO)
        {
            try
            {
                // Eight parameters: the parent order number, company and creator, plus four
                // relacao_ text values passed as held.
                objSqlParameter = new SqlParameter[8];
                objSqlParameter[0] = new SqlParameter("@fk_numr_op_pai", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_numr_op_pai;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.criado_por;
                objSqlParameter[3] = new SqlParameter("@relacao_novo_numr_op", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_novo_numr_op;
                objSqlParameter[4] = new SqlParameter("@relacao_lote", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_lote;
                objSqlParameter[5] = new SqlParameter("@relacao_item_op", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_item_op;
                objSqlParameter[6] = new SqlParameter("@relacao_fk_seq_cod_produto", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_fk_seq_cod_produto;
                objSqlParameter[7] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_qtde;

                Object id = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ORDEM_PRODUCAO_GERAR_OPS_FILHAS", objSqlParameter);
                if (id != null)
                {
                    return id.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #endregion

        #region LISTAR ITENS COMPOSIÇÃO DA OP
        /// <summary>
        /// Reads PR_ORDEM_PRODUCAO_ITENS_COMPOSICAO_LISTA for one order, company and item_op
        /// through the thread-static dr, mapping each row of the first result set with
        /// PopulateObjectReader2.
        /// </summary>
        public List<OrdemProducaoItensComposicao> ListOrdemProducaoItensComposicao(OrdemProducaoItensComposicao objVO)
        {
            List<OrdemProducaoItensComposicao> lista = new List<OrdemProducaoItensComposicao>();

            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@numr_op", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_op;
                    objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                    objSqlParameter[2] = new SqlParameter("@item_op", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item_op;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ORDEM_PRODUCAO_ITENS_COMPOSICAO_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader2(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes and disposes the reader whether the loop finished or threw.
                dr.Close();
                dr.Dispose();
            }

            return lista;
        }

        /// <summary>
        /// Maps one composition row; unlike the other mappers it reads every column without a
        /// guard, so each named column must be in the result or the exception reaches the caller.
        /// </summary>
        private OrdemProducaoItensComposicao PopulateObjectReader2(NullableDataReader dr)
        {
            OrdemProducaoItensComposicao objVO = new OrdemProducaoItensComposicao();
            objVO.numr_op = UtilitarioDBNull.Instance.DBNullString(dr["numr_op"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.item_op = UtilitarioDBNull.Instance.DBNullInt(dr["item_op"]);
            objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            objVO.qtde_reservada = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_reservada"]);
            objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            return objVO;
        }
        #endregion

        #region SALVAR OrdemProducaoItensComposicao
        /// <summary>
        /// Saves one composition row through PR_ORDEM_PRODUCAO_ITENS_COMPOSICAO_SALVAR and returns
        /// the scalar as text or null, by the same rule as SalvarOrdemProducao.
        /// </summary>
        public String SalvarOrdemProducaoItensComposicao(OrdemProducaoItensComposicao objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@numr_op", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.numr_op;
                    objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                    objSqlParameter[2] = new SqlParameter("@item_op", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item_op;
                    objSqlParameter[3] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_seq_cod_produto;
                    objSqlParameter[4] = new SqlParameter("@qtde_reservada", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.qtde_reservada;
                    objSqlParameter[5] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.criado_por;
                    // nf_entrada_terceiros is sent on save but is not among the columns
                    // PopulateObjectReader2 reads back.
                    objSqlParameter[6] = new SqlParameter("@nf_entrada_terceiros", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.nf_entrada_terceiros;

                Object id = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ORDEM_PRODUCAO_ITENS_COMPOSICAO_SALVAR", objSqlParameter);
                if (id != null)
                {
                    return id.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region LISTAR LOTES E SALDO DISPONIVEL DE ITENS DO KARDEX
        /// <summary>
        /// Lists the lots of one product and company that still have a positive saldo, then sets on
        /// each lot how much this order item already took from it, as stored in
        /// ordem_producao_itens_composicao_por_lote.
        /// </summary>
        public List<OrdemProducaoItensComposicaoLote> ObterLotesPorItem(OrdemProducaoItensComposicaoLote objVO)
        {
            List<OrdemProducaoItensComposicaoLote> lista = new List<OrdemProducaoItensComposicaoLote>();
            try
            {

                // The product and company values are written into the SQL text, so both must be
                // set; saldo > 0 drops lots with nothing left.
                string sql = "Select * from VW_SALDO_PRODUTO_ESTOQUE_POR_LOTE  Where fk_seq_cod_produto = " + objVO.fk_seq_cod_produto +
                             " And fk_cod_emp = " + objVO.fk_cod_emp +
                             " And saldo > 0";

                // Plain text command with no parameters; rows are mapped by
                // PopulateObjectReaderItemLote, whose guarded reads tolerate columns the view does
                // not return.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.Text, sql);
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReaderItemLote(dr));
                }
                // Closed before the loop because dr is reused for every lot query below.
                dr.Close();
                // One extra query per lot: with three lots the method runs four queries in all.
                foreach (OrdemProducaoItensComposicaoLote linha in lista)
                {
                    // Finds the stored row for this order, company, item, product and lot; numr_op
                    // and the lot go in as parameters and the numeric keys as text, so item_op
                    // must be set as well.
                    sql = "Select qtde_consumida from [DrasaZa].[dbo].[ordem_producao_itens_composicao_por_lote] Where numr_op = @numr_op" +
                          "   And fk_cod_emp = " + objVO.fk_cod_emp + 
                          "   And item_op = " + objVO.item_op +
                          "   And fk_seq_cod_produto = " + objVO.fk_seq_cod_produto +
                          "   And lote = @lote";

                    SqlParameter[] parametrosLote = new SqlParameter[2];
                    parametrosLote[0] = new SqlParameter("@numr_op", SqlDbType.VarChar);
                    // A null order number or lot is sent as an empty string, which then matches
                    // only rows stored with an empty value.
                    parametrosLote[0].Value = objVO.numr_op ?? string.Empty;
                    parametrosLote[1] = new SqlParameter("@lote", SqlDbType.VarChar);
                    parametrosLote[1].Value = linha.lote ?? string.Empty;

                    dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.Text, sql, parametrosLote);
                    // Only the first matching row is read; with none, the lot's qtde_consumida
                    // keeps its default, since PopulateObjectReaderItemLote never sets it.
                    if (dr.Read())
                    {
                        double? qtde_consumida = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_consumida"]);
                        // Zero or null consumption is not copied, so a lot stored with 0 looks the
                        // same as a lot with no stored row.
                        if (qtde_consumida != null && qtde_consumida > 0)
                            linha.qtde_consumida = qtde_consumida;
                    }
                    // Closed on each pass so the next lot's query can take dr.
                    dr.Close();
                }
                
                // The return value is fixed here, and the finally still closes and disposes dr
                // afterwards.
                return lista;
            }
            catch (Exception ex)
            {
                // A failure in either query ends the loop at once and reaches the caller after the
                // finally runs.
                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            
        }

        /// <summary>
        /// Maps one view row into a lot object: company, product and lot are read directly, while
        /// numr_op, item_op, criado_por and saldo each sit in their own try, so a missing or
        /// failing column leaves only that field at its default.
        /// </summary>
        private OrdemProducaoItensComposicaoLote PopulateObjectReaderItemLote(NullableDataReader dr)
        {
            OrdemProducaoItensComposicaoLote objVO = new OrdemProducaoItensComposicaoLote();
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            objVO.lote = UtilitarioDBNull.Instance.DBNullString(dr["lote"]);
            try
            {
                objVO.numr_op = UtilitarioDBNull.Instance.DBNullString(dr["numr_op"]);
            }
            catch
            { }
            try
            {
                objVO.item_op = UtilitarioDBNull.Instance.DBNullInt(dr["item_op"]);
            }
            catch
            { }
            try
            {
                objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            }
            catch
            { }
            try
            {
                objVO.saldo = UtilitarioDBNull.Instance.DBNullDouble(dr["saldo"]);
            }
            catch
            { }
            return objVO;
        }

        #endregion

        #region SALVAR LOTES E SALDO DISPONIVEL DE ITENS DO KARDEX
        /// <summary>
        /// Replaces the lot rows of one order item: it deletes the stored rows for the first
        /// entry's keys, then inserts one row per entry. It returns true after the commit and false
        /// on any exception, without rethrowing.
        /// </summary>
        public bool SalvarOrdemProducaoItensComposicaoLote(List<OrdemProducaoItensComposicaoLote> lista)
        {
            // Owned here so the transaction and every command share this one connection; the
            // finally disposes it on every path.
            SqlConnection cn = new SqlConnection(DataConexao.Instance.StrConnectionString);
            SqlTransaction tran = null;
            try
            {
                // The delete and the inserts run in one transaction, so a failing insert leaves
                // the lots saved before as they were.
                cn.Open();
                tran = cn.BeginTransaction();
                //Deletando os lotes anteriores já gavados 
                string sqlDelet = "Delete from [DrasaZa].[dbo].[ordem_producao_itens_composicao_por_lote] Where numr_op = @numr_op" +
                                    "   And fk_cod_emp = " + lista[0].fk_cod_emp + 
                                    "   And item_op = " + lista[0].item_op + 
                                    "   And fk_seq_cod_produto = " + lista[0].fk_seq_cod_produto;
                SqlParameter[] parametrosDelet = new SqlParameter[1];
                parametrosDelet[0] = new SqlParameter("@numr_op", SqlDbType.VarChar);
                parametrosDelet[0].Value = lista[0].numr_op ?? string.Empty;
                SqlCommand cmdDelet = new SqlCommand(sqlDelet, cn, tran);
                cmdDelet.Parameters.AddRange(parametrosDelet);
                // Runs inside tran, so the deleted rows come back if the transaction is never
                // committed.
                cmdDelet.ExecuteNonQuery();


                // Entries are inserted in list order, one statement each, with no merging of
                // repeated lots here.
                foreach (OrdemProducaoItensComposicaoLote prod in lista)
                {
                    //Inserindo novos lotes a serem associados na OP
                    string sqlInsert = "Insert Into [DrasaZa].[dbo].[ordem_producao_itens_composicao_por_lote] Values(@numr_op," + prod.fk_cod_emp.ToString() + "," + prod.item_op.ToString() +
                        "," + prod.fk_seq_cod_produto.ToString() + ",@lote," + prod.qtde_consumida.ToString().Replace(",", ".") + ",@criado_por)";

                    SqlParameter[] parametrosInsert = new SqlParameter[3];
                    parametrosInsert[0] = new SqlParameter("@numr_op", SqlDbType.VarChar);
                    // Null text values become empty strings rather than DBNull, so every insert
                    // carries a value in these three columns.
                    parametrosInsert[0].Value = prod.numr_op ?? string.Empty;
                    parametrosInsert[1] = new SqlParameter("@lote", SqlDbType.VarChar);
                    parametrosInsert[1].Value = prod.lote ?? string.Empty;
                    parametrosInsert[2] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                    parametrosInsert[2].Value = prod.criado_por ?? string.Empty;

                    SqlCommand cmdInsert = new SqlCommand(sqlInsert, cn, tran);
                    cmdInsert.Parameters.AddRange(parametrosInsert);
                    cmdInsert.ExecuteNonQuery();
                }
                // The only commit point; true is returned only once it succeeds.
                tran.Commit();
                return true;
            }
            catch
            {
                // Not committed: the delete and the inserts already run are rolled back.
                if (tran != null) tran.Dispose();
                // Errors are not rethrown: callers learn of a failure only from false, including a
                // failure to open the connection, when tran is still null.
                return false;
            }
            finally
            {
                // Disposing also closes the connection; by this point the transaction has been
                // committed or disposed.
                cn.Dispose();
            }
        }

        #endregion

        #region RELATORIO ANTECIPACAO
        /// <summary>
        /// Runs the stored procedure the caller names in proc with five filters and returns its
        /// result sets; any procedure that declares these five parameter names can be used.
        /// </summary>
        public DataSet ListaOrdemProducaoAntecipacaoRel(OrdemProducao objVO, string proc)
        {
            DataSet ds = new DataSet();
            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                // create and open a connection object
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    // create a command and prepare it for execution
                    using (SqlCommand cmd = new SqlCommand(proc, cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        // create the DataAdapter & DataSet
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            // Insert all parameter needed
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
                            // Same date rule as ListaOrdemProducaoData: the start is cut to
                            // 00:00:00 and the end pushed to 23:59:59, so a range with both ends
                            // on one day covers that whole day.
                            if (objVO.dt_criacao_ini != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DateTime.Parse(DateTime.Parse(objVO.dt_criacao_ini.ToString()).ToString("dd/MM/yyyy 00:00:00")));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DBNull.Value);
                            }
                            if (objVO.dt_criacao_fim != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DateTime.Parse(DateTime.Parse(objVO.dt_criacao_fim.ToString()).ToString("dd/MM/yyyy 23:59:59")));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DBNull.Value);
                            }
                            if (objVO.numr_op != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_op", objVO.numr_op);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_op", DBNull.Value);
                            }

                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes any failure on to the caller; ds is returned only after Fill has
                // finished.
                throw ex;
            }
            return ds;
        }
        #endregion
    }
}
