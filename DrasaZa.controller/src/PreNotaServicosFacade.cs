/*
 * Wraps a set of stored procedures behind one shared instance: callers fill a PreNotaServicos
 * object with filters or data and pass it to a method, which copies its properties into SQL
 * parameters and runs one procedure. ListPreNotaServicos walks a NullableDataReader and turns each
 * row into a new object through PopulateObjectReader. The two DataSet methods open their own
 * SqlConnection and fill tables straight from a SqlDataAdapter. SalvarPreNotaServicos,
 * GerarNotaServicos and CancelarPreNotaServicos each run a procedure through DataExecuteScalar and
 * return its single value as text. Every method keeps its parameters and reader in locals, so
 * calls can run in any order.
 */
using DrasaZa.business;
using DrasaZa.data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.controller
{
    /// <summary>
    /// Classe responsável pelo controle de Pré Nota de Serviços
    /// </summary>
    public class PreNotaServicosFacade
    {
        #region Propriedades
        /// <summary>
        /// Built once, the first time the class is used; the private constructor below keeps this
        /// the only instance, and Instance hands it out.
        /// </summary>
        private static readonly PreNotaServicosFacade objPreNotaServicosFacade = new PreNotaServicosFacade();
        /// <summary>
        /// These two fields belong to the single instance; each method below declares its own
        /// array and reader so concurrent calls do not share them.
        /// </summary>
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        /// <summary>
        /// Private so that no other code can construct the facade; all access goes through
        /// Instance.
        /// </summary>
        private PreNotaServicosFacade() { }

        #endregion

        #region Instance 

        /// <summary>
        /// Returns the same object on every call, so all callers share one facade.
        /// </summary>
        public static PreNotaServicosFacade Instance
        {
            get
            {
                return objPreNotaServicosFacade;
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Runs PR_PRE_NOTA_SERVICOS_LISTA with eleven filter values taken from objVO and returns
        /// one PreNotaServicos per row, in the order the procedure yields them; when no row
        /// matches, the list is empty rather than null.
        /// </summary>
        public List<PreNotaServicos> ListPreNotaServicos(PreNotaServicos objVO)
        {
            List<PreNotaServicos> oLogPreNotaServicos = new List<PreNotaServicos>();
            // This local hides the field of the same name, so the reader belongs to this call
            // alone and the finally block can close exactly it.
            NullableDataReader dr = null;
            try
            {

                // Each filter value is copied as it stands, and no null property is swapped for
                // DBNull.Value. ADO.NET treats a parameter whose Value is null as not supplied, so
                // the procedure uses its own default for it. ListaPreNotaServicosRel, which calls
                // the same procedure, sends SQL NULL instead.
                SqlParameter[] objSqlParameter = new SqlParameter[11];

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

                // The reader comes from the shared DataExecuteNullableReader instance; rows are
                // consumed while it is open, so all mapping must finish before finally closes it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure,
                                                                      "PR_PRE_NOTA_SERVICOS_LISTA",
                                                                      objSqlParameter);

                // Read returns false after the last row and ends the loop; each pass maps only the
                // row the reader is currently on.
                while (dr.Read())
                {
                    oLogPreNotaServicos.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // Passes any failure to the caller; the finally block still runs as the exception
                // leaves the method, so the reader is closed either way.
                throw ex;
            }
            finally
            {
                // dr is still null if building the parameters or ExecuteReader threw, and this
                // check keeps finally from touching a reader that never opened.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return oLogPreNotaServicos;
        }

        /// <summary>
        /// Builds one PreNotaServicos from the reader's current row without advancing it, so the
        /// caller's Read loop decides which row is mapped. Each column passes through a
        /// UtilitarioDBNull helper that matches the property's kind.
        /// </summary>
        private PreNotaServicos PopulateObjectReader(NullableDataReader dr)
        {
            PreNotaServicos oPreNotaServicos = new PreNotaServicos();

            // id and fk_cod_emp together are what GerarNotaServicos and CancelarPreNotaServicos
            // send to pick a pre-note.
            oPreNotaServicos.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            oPreNotaServicos.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            oPreNotaServicos.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            oPreNotaServicos.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]);
            oPreNotaServicos.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            oPreNotaServicos.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            oPreNotaServicos.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            oPreNotaServicos.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);

            oPreNotaServicos.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]);
            // nome_cliente is filled from the nome_fant_clie column, while the filter methods send
            // the same property as @nome_clie.
            oPreNotaServicos.nome_cliente = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            oPreNotaServicos.fk_cod_pgto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pgto"]);
            oPreNotaServicos.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            oPreNotaServicos.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);
            oPreNotaServicos.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]);
            oPreNotaServicos.vlr_total = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_total"]);

            oPreNotaServicos.fk_id_servico = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_servico"]);
            oPreNotaServicos.cod_servico = UtilitarioDBNull.Instance.DBNullString(dr["cod_servico"]);
            oPreNotaServicos.desc_servico = UtilitarioDBNull.Instance.DBNullString(dr["desc_servico"]);
            oPreNotaServicos.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            oPreNotaServicos.unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);

            // Turns the status code into display text by comparing it with each StatusPreNS
            // member's GetHashCode rendered as a string. For an int-based enum that is the
            // member's numeric value, so a member worth 1 matches the status "1". A status that
            // matches no member leaves desc_status at whatever the new object held.
            try
            {
                if (oPreNotaServicos.status == StatusPreNS.Aberta.GetHashCode().ToString())
                {
                    oPreNotaServicos.desc_status = "Aberta";
                }
                else if (oPreNotaServicos.status == StatusPreNS.Nota_Gerada.GetHashCode().ToString())
                {
                    oPreNotaServicos.desc_status = "Nota Gerada";
                }
                else if (oPreNotaServicos.status == StatusPreNS.Cancelada.GetHashCode().ToString())
                {
                    oPreNotaServicos.desc_status = "Cancelada";
                }
            }
            catch
            {
            }

            // Each of the last three columns is read inside an empty catch. If reading or
            // converting throws, the property keeps its initial value and mapping goes on, so the
            // row still yields an object.
            try
            {
                oPreNotaServicos.contra_apresentacao = UtilitarioDBNull.Instance.DBNullString(dr["contra_apresentacao"]);
            }
            catch
            {
            }

            // fk_seq_banco goes through DBNullInt1 rather than DBNullInt, under the same rule that
            // ignores any failure.
            try
            {
                oPreNotaServicos.fk_seq_banco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_banco"]);
            }
            catch
            {
            }

            return oPreNotaServicos;

        }

        /// <summary>
        /// Sends the whole pre-note, header and service data together, to
        /// PR_PRE_NOTA_SERVICOS_SALVAR in one call. Returns the procedure's scalar result as text,
        /// or null when that scalar is null.
        /// </summary>
        public string SalvarPreNotaServicos(PreNotaServicos objVO)
        {
            try
            {
                // The array holds fifty-five parameters, indexed 0 to 54. Adding one means growing
                // the array size as well, because an index past 54 throws IndexOutOfRangeException
                // before anything reaches the database.
                SqlParameter[] objSqlParameter = new SqlParameter[55];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.status;

                objSqlParameter[3] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_clie;

                objSqlParameter[4] = new SqlParameter("@fk_tomador", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_tomador;

                objSqlParameter[5] = new SqlParameter("@fk_cod_pgto", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.fk_cod_pgto;

                objSqlParameter[6] = new SqlParameter("@contra_apresentacao", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.contra_apresentacao;

                objSqlParameter[7] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.fk_seq_banco;

                objSqlParameter[8] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.fk_cod_cc;

                objSqlParameter[9] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.fk_sub_cod_cc;

                objSqlParameter[10] = new SqlParameter("@vlr_total", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.vlr_total;

                objSqlParameter[11] = new SqlParameter("@observacao", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.observacao;

                objSqlParameter[12] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.criado_por;

                objSqlParameter[13] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.alterado_por;

                objSqlParameter[14] = new SqlParameter("@fk_id_servico", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.fk_id_servico;

                objSqlParameter[15] = new SqlParameter("@desc_servico", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.desc_servico;

                // All the relacao_* values go out as VarChar text and are passed unchanged. Their
                // format must be whatever the procedure expects, because this method neither
                // builds nor checks it.
                objSqlParameter[16] = new SqlParameter("@relacao_fk_id_servico", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.relacao_fk_id_servico;

                objSqlParameter[17] = new SqlParameter("@relacao_desc_servico", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.relacao_desc_servico;

                objSqlParameter[18] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.relacao_qtde;

                objSqlParameter[19] = new SqlParameter("@relacao_unitario", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.relacao_unitario;

                objSqlParameter[20] = new SqlParameter("@relacao_dt_orcamento", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.relacao_dt_orcamento;

                objSqlParameter[21] = new SqlParameter("@relacao_dt_garantia", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.relacao_dt_garantia;

                objSqlParameter[22] = new SqlParameter("@relacao_sit_tribut_pis", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.relacao_sit_tribut_pis;

                objSqlParameter[23] = new SqlParameter("@relacao_sit_tribut_cofins", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.relacao_sit_tribut_cofins;

                objSqlParameter[24] = new SqlParameter("@relacao_perc_pis", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.relacao_perc_pis;

                objSqlParameter[25] = new SqlParameter("@relacao_vlr_pis", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.relacao_vlr_pis;

                objSqlParameter[26] = new SqlParameter("@relacao_perc_cofins", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.relacao_perc_cofins;

                objSqlParameter[27] = new SqlParameter("@relacao_vlr_cofins", SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.relacao_vlr_cofins;

                objSqlParameter[28] = new SqlParameter("@relacao_perc_iss", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.relacao_perc_iss;

                objSqlParameter[29] = new SqlParameter("@relacao_vlr_iss", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.relacao_vlr_iss;

                objSqlParameter[30] = new SqlParameter("@relacao_perc_ret_pis", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.relacao_perc_ret_pis;

                objSqlParameter[31] = new SqlParameter("@relacao_vlr_ret_pis", SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.relacao_vlr_ret_pis;

                objSqlParameter[32] = new SqlParameter("@relacao_perc_ret_cofins", SqlDbType.VarChar);
                objSqlParameter[32].Value = objVO.relacao_perc_ret_cofins;

                objSqlParameter[33] = new SqlParameter("@relacao_vlr_ret_cofins", SqlDbType.VarChar);
                objSqlParameter[33].Value = objVO.relacao_vlr_ret_cofins;

                objSqlParameter[34] = new SqlParameter("@relacao_perc_ret_csll", SqlDbType.VarChar);
                objSqlParameter[34].Value = objVO.relacao_perc_ret_csll;

                objSqlParameter[35] = new SqlParameter("@relacao_vlr_ret_csll", SqlDbType.VarChar);
                objSqlParameter[35].Value = objVO.relacao_vlr_ret_csll;

                objSqlParameter[36] = new SqlParameter("@relacao_perc_ret_irpj", SqlDbType.VarChar);
                objSqlParameter[36].Value = objVO.relacao_perc_ret_irpj;

                objSqlParameter[37] = new SqlParameter("@relacao_vlr_ret_irpj", SqlDbType.VarChar);
                objSqlParameter[37].Value = objVO.relacao_vlr_ret_irpj;

                objSqlParameter[38] = new SqlParameter("@relacao_perc_ret_iss", SqlDbType.VarChar);
                objSqlParameter[38].Value = objVO.relacao_perc_ret_iss;

                objSqlParameter[39] = new SqlParameter("@relacao_vlr_ret_iss", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacao_vlr_ret_iss;

                objSqlParameter[40] = new SqlParameter("@relacao_perc_ret_inss", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.relacao_perc_ret_inss;

                objSqlParameter[41] = new SqlParameter("@relacao_vlr_ret_inss", SqlDbType.VarChar);
                objSqlParameter[41].Value = objVO.relacao_vlr_ret_inss;

                objSqlParameter[42] = new SqlParameter("@relacao_defeito_encontrado", SqlDbType.VarChar);
                objSqlParameter[42].Value = objVO.relacao_defeito_encontrado;

                objSqlParameter[43] = new SqlParameter("@relacao_servico_executado", SqlDbType.VarChar);
                objSqlParameter[43].Value = objVO.relacao_servico_executado;

                objSqlParameter[44] = new SqlParameter("@relacao_fk_id_ord_serv", SqlDbType.VarChar);
                objSqlParameter[44].Value = objVO.relacao_fk_id_ord_serv;

                objSqlParameter[45] = new SqlParameter("@relacao_fk_item_ord_serv", SqlDbType.VarChar);
                objSqlParameter[45].Value = objVO.relacao_fk_item_ord_serv;

                objSqlParameter[46] = new SqlParameter("@origem_OS", SqlDbType.Char);
                objSqlParameter[46].Value = objVO.origem_OS;

                objSqlParameter[47] = new SqlParameter("@relacao_duplicatas", SqlDbType.VarChar);
                objSqlParameter[47].Value = objVO.relacao_duplicatas;

                objSqlParameter[48] = new SqlParameter("@relacao_valores_dupl", SqlDbType.VarChar);
                objSqlParameter[48].Value = objVO.relacao_valores_dupl;

                objSqlParameter[49] = new SqlParameter("@relacao_venctos_dupl", SqlDbType.VarChar);
                objSqlParameter[49].Value = objVO.relacao_venctos_dupl;

                // qtde and unitario are typed Decimal, like vlr_total at index 10; ADO.NET
                // converts the property values to decimal when the command runs.
                objSqlParameter[50] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[50].Value = objVO.qtde;

                objSqlParameter[51] = new SqlParameter("@unitario", SqlDbType.Decimal);
                objSqlParameter[51].Value = objVO.unitario;

                objSqlParameter[52] = new SqlParameter("@relacao_vlr_deducao", SqlDbType.VarChar);
                objSqlParameter[52].Value = objVO.relacao_vlr_deducao;

                objSqlParameter[53] = new SqlParameter("@relacao_vlr_produtos", SqlDbType.VarChar);
                objSqlParameter[53].Value = objVO.relacao_vlr_produtos;

                objSqlParameter[54] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[54].Value = objVO.fk_adm_cli;

                // Each call asks DataConexao for a connection and hands it, with the procedure
                // name and parameters, to DataExecuteScalar, which returns the procedure's single
                // value.
                object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PRE_NOTA_SERVICOS_SALVAR", objSqlParameter);

                // A null scalar is passed on as null; any other value becomes its ToString text.
                if (result != null)
                {
                    return result.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether from building parameters or running the procedure, goes
                // straight to the caller; nothing here recovers from it.
                throw ex;
            }
        }

        /// <summary>
        /// Runs PR_PRE_NOTA_SERVICOS_GERA_NF_SERVICO for the pre-note named by id and fk_cod_emp,
        /// recording criado_por, and returns the scalar as text or null. It reads only these three
        /// properties of objVO.
        /// </summary>
        public string GerarNotaServicos(PreNotaServicos objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.criado_por;

                

                // Follows the same scalar path as SalvarPreNotaServicos: a connection from
                // DataConexao and one value back.
                object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PRE_NOTA_SERVICOS_GERA_NF_SERVICO", objSqlParameter);

                if (result != null)
                {
                    return result.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs PR_PRE_NOTA_SERVICOS_CANCELAR for one pre-note, passing company, id and
        /// alterado_por, and returns the scalar as text or null. This method does no status check
        /// before the call.
        /// </summary>
        public string CancelarPreNotaServicos(PreNotaServicos objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.id;
                objSqlParameter[2] = new SqlParameter("alterado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.alterado_por;

                // Uses the same DataConexao and DataExecuteScalar path as the save and generate
                // methods, so a failure surfaces the same way through the catch below.
                object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PRE_NOTA_SERVICOS_CANCELAR", objSqlParameter);

                if (result != null)
                {
                    return result.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataSet ListaPreNotaServicos(PreNotaServicos objVO)
        {
            DataSet dsRetorno = new DataSet();
            // Takes the connection string rather than a live connection, so this method opens and
            // disposes its own SqlConnection, apart from obterConnection.
            string strConnectionString = DataConexao.Instance.StrConnectionString;
            
            try
            {
                // The nested using blocks dispose the connection, command and adapter even when
                // Fill throws; Fill opens the closed connection itself and closes it again
                // afterwards.
                using (SqlConnection vcon = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_PRE_NOTA_SERVICOS", vcon))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adp = new SqlDataAdapter())
                        {
                            adp.SelectCommand = cmd;

                            // Each optional filter becomes DBNull.Value when its property is null,
                            // so the procedure receives SQL NULL for it. AddWithValue infers the
                            // SQL type from the value; for example, a DateTime value yields a
                            // DateTime parameter.
                            if (objVO.id != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            }

                            // @fk_cod_emp is added with no null check, so the company value is
                            // always sent straight from objVO.
                            adp.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.dt_emissao_ini != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.dt_emissao_ini);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);
                            }

                            if (objVO.dt_emissao_fim != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.dt_emissao_fim);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);
                            }

                            if (objVO.fk_cod_clie != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }

                            if (objVO.nome_cliente != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@nome_clie", objVO.nome_cliente);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@nome_clie", DBNull.Value);
                            }

                            if (objVO.cpf_cnpj_clie != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }

                            if (objVO.desc_servico != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@desc_servico", objVO.desc_servico);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@desc_servico", DBNull.Value);
                            }

                            // Runs the procedure and loads every result set it returns into
                            // dsRetorno.
                            adp.Fill(dsRetorno);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Hands the failure to the caller; by then the using blocks have already disposed
                // the connection.
                throw e;
            }

            return dsRetorno;
        }

        /// <summary>
        /// Calls the same procedure as ListPreNotaServicos, PR_PRE_NOTA_SERVICOS_LISTA, with the
        /// same eleven filters. It returns the raw tables instead of PopulateObjectReader objects,
        /// and it sends a null filter as DBNull.Value rather than leaving it unsupplied.
        /// </summary>
        public DataSet ListaPreNotaServicosRel(PreNotaServicos objVO)
        {
            DataSet dsRetorno = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection vcon = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_PRE_NOTA_SERVICOS_LISTA", vcon))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adp = new SqlDataAdapter())
                        {
                            adp.SelectCommand = cmd;

                            if (objVO.id != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            }

                            adp.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.dt_emissao_ini != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.dt_emissao_ini);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);
                            }

                            if (objVO.dt_emissao_fim != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.dt_emissao_fim);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);
                            }

                            if (objVO.fk_cod_clie != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }

                            if (objVO.nome_cliente != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@nome_clie", objVO.nome_cliente);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@nome_clie", DBNull.Value);
                            }

                            if (objVO.cpf_cnpj_clie != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }

                            if (objVO.desc_servico != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@desc_servico", objVO.desc_servico);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@desc_servico", DBNull.Value);
                            }

                            // These three filters are the ones ListaPreNotaServicos does not send,
                            // and they follow the same rule of null becoming DBNull.Value.
                            if (objVO.fk_cod_cc != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }

                            if (objVO.fk_sub_cod_cc != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }

                            if (objVO.status != null)
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                adp.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }

                            adp.Fill(dsRetorno);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            // When nothing matches, the caller still gets a DataSet rather than null, because
            // dsRetorno is created before the query runs.
            return dsRetorno;
        }

        #endregion

    }
}
