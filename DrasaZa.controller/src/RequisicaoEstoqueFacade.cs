/*
 * Reads and saves stock requisitions and their headers by calling SQL Server stored procedures,
 * through one shared object reached via Instance. Reads come in two forms. The List methods run a
 * procedure through DataExecuteNullableReader and map each row into a business object with the
 * Populate helpers. The Lista methods open their own connection and fill a DataSet through a
 * SqlDataAdapter. The two Salvar methods send every field of the object to a save procedure and
 * return its scalar result as text. Parameter arrays and the reader live in instance fields of the
 * shared object, so each call overwrites what the previous call left there.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class RequisicaoEstoqueFacade
    {
        /// <summary>
        /// Created once when the type is initialized; the private constructor below prevents any
        /// other instance, so all callers share this object and its fields.
        /// </summary>
        private static readonly RequisicaoEstoqueFacade objRequisicaoEstoqueFacade = new RequisicaoEstoqueFacade();
        /// <summary>
        /// Rebuilt by each List and Salvar method before its procedure call, so it holds only the
        /// parameters of the last such call.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Reader from the most recent List call, closed and disposed in that call's finally block.
        /// </summary>
        private NullableDataReader dr;

        private RequisicaoEstoqueFacade()
        {
        }

        /// <summary>
        /// The only way to obtain an instance of this class.
        /// </summary>
        public static RequisicaoEstoqueFacade Instance
        {
            get
            {
                return objRequisicaoEstoqueFacade;
            }
        }

        /// <summary>
        /// Runs PR_REQUISICAO_ESTOQUE_LISTA filtered by requisition id, company and header id, and
        /// turns every returned row into a RequisicaoEstoque through PopulateObjectReader. The list
        /// is empty when the procedure returns no rows.
        /// </summary>
        public List<RequisicaoEstoque> ListRequisicaoEstoque(RequisicaoEstoque objVO)
        {
            List<RequisicaoEstoque> listRequisicaoEstoque = new List<RequisicaoEstoque>();
            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id_requisicao", SqlDbType.Int);
                // Id and company are assigned as they are. The header id two lines below goes
                // through ?? so that a null header reaches the procedure as SQL NULL rather than
                // as a parameter with no value.
                objSqlParameter[0].Value = objVO.id_requisicao;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_id_requisicao_cabecalho", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_id_requisicao_cabecalho ?? (object)DBNull.Value;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_REQUISICAO_ESTOQUE_LISTA", objSqlParameter);
                // Rows are consumed in order, and each row is fully mapped before the next Read
                // moves the reader on.
                while (dr.Read())
                {
                    listRequisicaoEstoque.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Closing in finally releases the reader both after a normal loop and when mapping
                // a row throws.
                dr.Close();
                dr.Dispose();
            }
            // Returned only after the finally block has closed the reader, so the list holds fully
            // built objects and no live reader state.
            return listRequisicaoEstoque;
        }

        /// <summary>
        /// Copies each named column of the current row into a new RequisicaoEstoque, passing every
        /// value through the UtilitarioDBNull converter that fits the target field. The reader is
        /// indexed by column name, so these names must match the columns returned by
        /// PR_REQUISICAO_ESTOQUE_LISTA.
        /// </summary>
        private RequisicaoEstoque PopulateObjectReader(NullableDataReader dr)
        {
            RequisicaoEstoque objRequisicaoEstoqueFacade = new RequisicaoEstoque();

            objRequisicaoEstoqueFacade.id_requisicao = UtilitarioDBNull.Instance.DBNullInt1(dr["id_requisicao"]);
            objRequisicaoEstoqueFacade.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_emp"]);
            objRequisicaoEstoqueFacade.fk_cod_func_solicitou = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_func_solicitou"]);
            objRequisicaoEstoqueFacade.fk_cod_func_entregou = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_func_entregou"]);
            objRequisicaoEstoqueFacade.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_cod_produto"]);
            objRequisicaoEstoqueFacade.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            objRequisicaoEstoqueFacade.fk_id_motivo_req_est = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_motivo_req_est"]);
            objRequisicaoEstoqueFacade.lote = UtilitarioDBNull.Instance.DBNullString(dr["lote"]);
            objRequisicaoEstoqueFacade.transf_lote = UtilitarioDBNull.Instance.DBNullString(dr["transf_lote"]);
            objRequisicaoEstoqueFacade.fk_numr_op = UtilitarioDBNull.Instance.DBNullString(dr["fk_numr_op"]);
            objRequisicaoEstoqueFacade.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objRequisicaoEstoqueFacade.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            // dt_estorno goes through DBNullDateTime1, a different converter from the
            // DBNullDateTime used for dt_criacao above.
            objRequisicaoEstoqueFacade.dt_estorno = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_estorno"]);
            objRequisicaoEstoqueFacade.estornado_por = UtilitarioDBNull.Instance.DBNullString(dr["estornado_por"]);
            objRequisicaoEstoqueFacade.nome_func_entregou = UtilitarioDBNull.Instance.DBNullString(dr["nome_func_entregou"]);
            objRequisicaoEstoqueFacade.nome_func_solicitou = UtilitarioDBNull.Instance.DBNullString(dr["nome_func_solicitou"]);
            objRequisicaoEstoqueFacade.dsc_motivo_req_est = UtilitarioDBNull.Instance.DBNullString(dr["dsc_motivo_req_est"]);
            objRequisicaoEstoqueFacade.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            objRequisicaoEstoqueFacade.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
            objRequisicaoEstoqueFacade.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objRequisicaoEstoqueFacade.desc_status = UtilitarioDBNull.Instance.DBNullString(dr["desc_status"]);
            objRequisicaoEstoqueFacade.motivo_req = UtilitarioDBNull.Instance.DBNullString(dr["motivo_req"]);

            return objRequisicaoEstoqueFacade;
        }

        /// <summary>
        /// Runs the same procedure as ListRequisicaoEstoque but returns the raw result sets in a
        /// DataSet. It uses a connection built from StrConnectionString, which the using blocks
        /// dispose on exit. Fill opens and closes that connection itself, so no explicit Open is
        /// needed.
        /// </summary>
        public DataSet ListaRequisicaoEstoque(RequisicaoEstoque objVO)
        {
            DataSet ds = new DataSet();

            string strConnectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REQUISICAO_ESTOQUE_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // Each parameter is added in both branches, so the procedure always
                            // receives all three. An absent filter is sent as DBNull.Value, which
                            // SQL Server reads as NULL, whereas a parameter holding null would
                            // count as not supplied.
                            if (objVO.fk_cod_emp.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }

                            if (objVO.id_requisicao.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@id_requisicao", objVO.id_requisicao);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@id_requisicao", DBNull.Value);
                            }

                            if (objVO.fk_id_requisicao_cabecalho.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_requisicao_cabecalho", objVO.fk_id_requisicao_cabecalho);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_requisicao_cabecalho", DBNull.Value);
                            }

                            //Fill the DataSet.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Builds a DataSet from PR_REL_REQUISICAO_ESTOQUE with nine optional filters. Each filter
        /// follows the pattern of ListaRequisicaoEstoque: its value is sent when set, and
        /// DBNull.Value otherwise.
        /// </summary>
        public DataSet ListaRequisicaoEstoqueRel(RequisicaoEstoque objVO)
        {
            DataSet ds = new DataSet();

            string strConnectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_REQUISICAO_ESTOQUE", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }

                            if (objVO.id_requisicao.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@id_requisicao", objVO.id_requisicao);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@id_requisicao", DBNull.Value);
                            }

                            if (objVO.fk_cod_func_solicitou.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_func_solicitou", objVO.fk_cod_func_solicitou);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_func_solicitou", DBNull.Value);
                            }

                            if (objVO.fk_cod_func_entregou.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_func_entregou", objVO.fk_cod_func_entregou);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_func_entregou", DBNull.Value);
                            }

                            if (objVO.fk_seq_cod_produto.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);
                            }

                            // The creation dates are passed with whatever time part the caller
                            // set. ListRequisicaoEstoqueCabecalho, by contrast, stretches its
                            // range to whole days.
                            if (objVO.dt_criacao_ini.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", objVO.dt_criacao_ini);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DBNull.Value);
                            }

                            if (objVO.dt_criacao_fim.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", objVO.dt_criacao_fim);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DBNull.Value);
                            }

                            // produto_desativado and status are tested against null rather than
                            // HasValue, but the rule is the same: null becomes DBNull.Value.
                            if (objVO.produto_desativado != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@produto_desativado", objVO.produto_desativado);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@produto_desativado", DBNull.Value);
                            }

                            if (objVO.status != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }

                            //Fill the DataSet.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Sends all fifteen fields of the requisition to PR_REQUISICAO_ESTOQUE_SALVAR and returns
        /// the text of the scalar that DataExecuteScalar yields, or null when that scalar is null.
        /// </summary>
        public string SalvarRequisicaoEstoque(RequisicaoEstoque objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[15];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                // Values are assigned exactly as the object holds them, without the ??
                // DBNull.Value mapping used in the List methods. A null field therefore leaves its
                // parameter without a value instead of sending NULL.
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_func_solicitou", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_func_solicitou;

                objSqlParameter[2] = new SqlParameter("@fk_cod_func_entregou", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_func_entregou;
                objSqlParameter[3] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_seq_cod_produto;
                objSqlParameter[4] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.qtde;
                objSqlParameter[5] = new SqlParameter("@fk_id_motivo_req_est", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_id_motivo_req_est;
                objSqlParameter[6] = new SqlParameter("@lote", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.lote;
                objSqlParameter[7] = new SqlParameter("@transf_lote", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.transf_lote;
                objSqlParameter[8] = new SqlParameter("@fk_numr_op", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.fk_numr_op;
                objSqlParameter[9] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.criado_por;
                objSqlParameter[10] = new SqlParameter("@id_requisicao", SqlDbType.Int);
                objSqlParameter[10].Value = objVO.id_requisicao;
                objSqlParameter[11] = new SqlParameter("@estornado_por", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.estornado_por;

                objSqlParameter[12] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[12].Value = objVO.status;
                objSqlParameter[13] = new SqlParameter("@motivo_req", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.motivo_req;
                objSqlParameter[14] = new SqlParameter("@fk_id_requisicao_cabecalho", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.fk_id_requisicao_cabecalho;


                // DataExecuteScalar receives a connection from obterConnection, unlike the Lista
                // methods, which build their own SqlConnection from the connection string.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_REQUISICAO_ESTOQUE_SALVAR", objSqlParameter);

                if (obj != null)
                {
                    return obj.ToString();
                }

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Saves a requisition header through PR_REQUISICAO_ESTOQUE_CABECALHO_SALVAR, following the
        /// pattern of SalvarRequisicaoEstoque: eight fields are assigned as they stand, and the
        /// scalar result is returned as text or null.
        /// </summary>
        public string SalvarRequisicaoEstoqueCabecalho(RequisicaoEstoqueCabecalho objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[8];
                objSqlParameter[0] = new SqlParameter("@id_requisicao_cabecalho", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_requisicao_cabecalho;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@titulo_requisicao", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.titulo_requisicao;
                objSqlParameter[3] = new SqlParameter("@fk_cod_func_solicitou", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_func_solicitou;
                objSqlParameter[4] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.criado_por;
                objSqlParameter[5] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.alterado_por;
                objSqlParameter[6] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.status;
                objSqlParameter[7] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.flag_inclusao;


                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_REQUISICAO_ESTOQUE_CABECALHO_SALVAR", objSqlParameter);

                if (obj != null)
                {
                    return obj.ToString();
                }

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Lists requisition headers from PR_REQUISICAO_ESTOQUE_CABECALHO_LISTA, filtered by header
        /// id, company, requesting employee and an optional creation-date range, and maps each row
        /// with PopulateObjectHeaderReader.
        /// </summary>
        public List<RequisicaoEstoqueCabecalho> ListRequisicaoEstoqueCabecalho(RequisicaoEstoqueCabecalho objVO)
        {
            List<RequisicaoEstoqueCabecalho> listRequisicaoEstoque = new List<RequisicaoEstoqueCabecalho>();
            try
            {
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@id_requisicao_cabecalho", SqlDbType.Int);
                // Header id and employee map null to DBNull.Value, while fk_cod_emp between them
                // is assigned without that mapping.
                objSqlParameter[0].Value = objVO.id_requisicao_cabecalho ?? (object)DBNull.Value;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@fk_cod_func_solicitou", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_func_solicitou ?? (object)DBNull.Value;

                if (objVO.dt_criacao_ini != null)
                {
                    objSqlParameter[3] = new SqlParameter("@dt_criacao_inicial", SqlDbType.DateTime);
                    // The start bound is rewritten to midnight of its day, and the end bound below
                    // to 23:59:59. As a result, a range whose start and end fall on the same day
                    // covers that entire day. DateTime.Parse reads the text with the current
                    // culture, so that culture must accept this day-first layout.
                    objSqlParameter[3].Value =  DateTime.Parse(objVO.dt_criacao_ini.Value.ToString("dd/MM/yyyy 00:00:00"));
                }
                else
                {
                    // An absent bound is built with the (name, value) constructor, so it carries
                    // DBNull.Value and reaches the procedure as NULL.
                    objSqlParameter[3] = new SqlParameter("@dt_criacao_inicial", DBNull.Value);
                }

                if (objVO.dt_criacao_fim != null)
                {
                    objSqlParameter[4] = new SqlParameter("@dt_criacao_final", SqlDbType.DateTime);
                    objSqlParameter[4].Value = DateTime.Parse(objVO.dt_criacao_fim.Value.ToString("dd/MM/yyyy 23:59:59"));
                }
                else
                {
                    objSqlParameter[4] = new SqlParameter("@dt_criacao_final", DBNull.Value);
                }

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_REQUISICAO_ESTOQUE_CABECALHO_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    listRequisicaoEstoque.Add(PopulateObjectHeaderReader(dr));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // As in ListRequisicaoEstoque, the reader is released whether the loop ends
                // normally or a row fails to map.
                dr.Close();
                dr.Dispose();
            }
            return listRequisicaoEstoque;
        }

        /// <summary>
        /// Maps the current header row, column by column, into a new RequisicaoEstoqueCabecalho
        /// using the UtilitarioDBNull converters. The column names must match those returned by
        /// PR_REQUISICAO_ESTOQUE_CABECALHO_LISTA.
        /// </summary>
        private RequisicaoEstoqueCabecalho PopulateObjectHeaderReader(NullableDataReader dr)
        {
            RequisicaoEstoqueCabecalho objRequisicaoEstoqueCabecalhoFacade = new RequisicaoEstoqueCabecalho();
            objRequisicaoEstoqueCabecalhoFacade.id_requisicao_cabecalho = UtilitarioDBNull.Instance.DBNullInt1(dr["id_requisicao_cabecalho"]);
            objRequisicaoEstoqueCabecalhoFacade.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_emp"]);
            objRequisicaoEstoqueCabecalhoFacade.titulo_requisicao = UtilitarioDBNull.Instance.DBNullString(dr["titulo_requisicao"]);
            objRequisicaoEstoqueCabecalhoFacade.fk_cod_func_solicitou = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_func_solicitou"]);
            objRequisicaoEstoqueCabecalhoFacade.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objRequisicaoEstoqueCabecalhoFacade.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objRequisicaoEstoqueCabecalhoFacade.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objRequisicaoEstoqueCabecalhoFacade.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objRequisicaoEstoqueCabecalhoFacade.nome_func_solicitou = UtilitarioDBNull.Instance.DBNullString(dr["nome_func_solicitou"]);           
            objRequisicaoEstoqueCabecalhoFacade.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);         
            objRequisicaoEstoqueCabecalhoFacade.desc_status = UtilitarioDBNull.Instance.DBNullString(dr["desc_status"]);
           
            return objRequisicaoEstoqueCabecalhoFacade;
        }

    }
}
