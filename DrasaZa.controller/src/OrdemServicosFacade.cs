/*
 * Runs stored procedures that read and change service-order records, converting between the
 * OrdemServicos object and SQL parameters or result columns. Callers reach every operation through
 * the single shared Instance. There are two ways to read. ListOrdemServicos streams rows through a
 * reader and turns each row into an object with PopulateObjectReader, while ListaOrdemServicos and
 * ListaOrdemServicosRel fill a DataSet over their own SqlConnection. The methods that change data
 * each build a fixed parameter array and run it through DataExecuteScalar on a connection from
 * DataConexao. Each public method that talks to the database rethrows any exception it catches, so
 * failures reach the caller.
 */
using DrasaZa.business;
using DrasaZa.data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.controller
{
    public class OrdemServicosFacade
    {
        /// <summary>
        /// Created once during type initialization, and every read of Instance returns this same
        /// object.
        /// </summary>
        private static readonly OrdemServicosFacade objOrdemServicosFacade = new OrdemServicosFacade();
        private SqlParameter[] objSqlParameter;

        /// <summary>
        /// Private, so Instance is the only way to obtain the facade.
        /// </summary>
        private OrdemServicosFacade()
        {
        }

        /// <summary>
        /// The getter does no work beyond returning the object created in the static field above.
        /// </summary>
        public static OrdemServicosFacade Instance
        {
            get {

                return objOrdemServicosFacade;
            }
        }

        NullableDataReader dr;
        /// <summary>
        /// Maps the filter fields of objVO to the 11 parameters of PR_ORDEM_SERVICOS_LISTA and
        /// returns one OrdemServicos per row, in the order the procedure returns them. When nothing
        /// matches, the list comes back empty, never null.
        /// </summary>
        public List<OrdemServicos> ListOrdemServicos(OrdemServicos objVO)
        {
            List<OrdemServicos> listOrdemServicos = new List<OrdemServicos>();
            NullableDataReader dr = null;
            try
            {
                // Values are assigned straight from objVO without turning null into DBNull.Value.
                // If they reach SqlCommand unchanged, ADO.NET leaves out any parameter whose Value
                // is a C# null, so the procedure's own default for it applies.
                SqlParameter[] objSqlParameter = new SqlParameter[11];
                // @id is typed Char here, while the save, delete and status methods send it as
                // Int.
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


                // The reader stays open while rows are read, so all mapping has to happen inside
                // this try block, before finally closes it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ORDEM_SERVICOS_LISTA", objSqlParameter);

                // Read moves forward one row at a time and returns false after the last row, which
                // ends the loop.
                while (dr.Read())
                {
                    listOrdemServicos.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                // The finally block below runs as the exception leaves, so the reader is closed
                // whether reading succeeded or failed.
                throw ex;
            }
            finally
            {
                // dr is still null when the failure came before ExecuteReader returned, and then
                // there is nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    // Close and then Dispose release the reader before either the list or the
                    // exception leaves the method.
                    dr.Dispose();
                }
            }

            return listOrdemServicos;
        }


        /// <summary>
        /// Copies the current reader row into a new OrdemServicos and derives desc_status from
        /// status. Columns read outside a try block must be present in the procedure's result, or
        /// the indexer throws and the whole ListOrdemServicos call fails. The three try-wrapped
        /// steps below tolerate such errors instead.
        /// </summary>
        private OrdemServicos PopulateObjectReader(NullableDataReader dr)
        {
            OrdemServicos vo = new OrdemServicos();

            // Each column is passed to the UtilitarioDBNull helper for its target type before
            // assignment, rather than being cast directly from the reader.
            vo.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            vo.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            vo.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            vo.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]);
            vo.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            vo.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            vo.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            vo.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            vo.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]);
            // The client name is taken from the column nome_fant_clie, not from a column named
            // nome_cliente.
            vo.nome_cliente = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            vo.fk_cod_pgto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pgto"]);
            vo.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            vo.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);
            vo.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]);
            // vlr_total is read through the Double helper, while SalvarOrdemServicos sends it back
            // as a Decimal parameter.
            vo.vlr_total = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_total"]);


            try
            {
                // status is compared as text with the enum's numeric value rendered by ToString,
                // so only an exact match counts. If an enum value were 2, then "2" would match,
                // but "02" or "2 " would match none of the five branches, and desc_status would
                // keep whatever value OrdemServicos gives it by default.
                if (vo.status == ((int)StatusOS.Aberto).ToString())
                    vo.desc_status = "Aberto";
                else if (vo.status == ((int)StatusOS.Aprovado).ToString())
                    vo.desc_status = "Aprovado";
                else if (vo.status == ((int)StatusOS.Cancelado).ToString())
                    vo.desc_status = "Cancelado";
                else if (vo.status == ((int)StatusOS.Nota_Gerada).ToString())
                    vo.desc_status = "Nota Gerada";
                else if (vo.status == ((int)StatusOS.Finalizado).ToString())
                    vo.desc_status = "Finalizado";
            }
            catch
            { }

            // Any error while reading contra_apresentacao, such as the column being absent from
            // this result, is swallowed, and the property keeps its default.
            try{ vo.contra_apresentacao = UtilitarioDBNull.Instance.DBNullString(dr["contra_apresentacao"]); }catch{}

            // fk_seq_banco gets the same tolerance and goes through DBNullInt1 rather than
            // DBNullInt.
            try{vo.fk_seq_banco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_banco"]);}catch{}

            // Unlike the two lines above, deduzir_prod is not guarded, so the procedure's result
            // must include this column.
            vo.deduzir_prod = UtilitarioDBNull.Instance.DBNullString(dr["deduzir_prod"]);

            return vo;
        }


        /// <summary>
        /// Runs PR_REL_ORDEM_SERVICOS with eight filters and returns its results as a DataSet, with
        /// one DataTable per result set. Unlike ListOrdemServicos, it opens its own SqlConnection
        /// from the connection string and sends neither fk_cod_cc, fk_sub_cod_cc nor status.
        /// </summary>
        public DataSet ListaOrdemServicos(OrdemServicos objVO)
        {
            DataSet ds = new DataSet();
            String strConn = DataConexao.Instance.StrConnectionString;

            try
            {
                // The nested using blocks dispose the connection, command and adapter even when
                // Fill throws. Fill opens the closed connection itself and closes it again when
                // done.
                using (SqlConnection conn = new SqlConnection(strConn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_ORDEM_SERVICOS", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // A null filter is sent as DBNull.Value, so the procedure receives an
                            // explicit SQL NULL instead of the parameter being left out.
                            // AddWithValue infers the SQL type from the value given.
                            if (objVO.id != null)
                                da.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);

                            // fk_cod_emp is tested against 0 instead of null, so a company code of
                            // 0 means no company filter and is sent as NULL.
                            if (objVO.fk_cod_emp != 0)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            if (objVO.dt_emissao_ini != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.dt_emissao_ini);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);

                            if (objVO.dt_emissao_fim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.dt_emissao_fim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);

                            if (objVO.fk_cod_clie != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);

                            if (objVO.nome_cliente != null)
                                da.SelectCommand.Parameters.AddWithValue("@nome_clie", objVO.nome_cliente);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nome_clie", DBNull.Value);

                            if (objVO.cpf_cnpj_clie != null)
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);

                            if (objVO.desc_servico != null)
                                da.SelectCommand.Parameters.AddWithValue("@desc_servico", objVO.desc_servico);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@desc_servico", DBNull.Value);

                            // Fill executes the procedure here. When no rows match, the returned
                            // tables are empty rather than the DataSet being null.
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
        /// Sends the fields of objVO to PR_ORDEM_SERVICOS_SALVAR as 46 parameters and returns the
        /// procedure's scalar result as text, or null when the call yields no object.
        /// </summary>
        public string SalvarOrdemServicos(OrdemServicos objVO)
        {
            try
            {
                // The array length must equal the number of slots filled below, because the whole
                // array goes to the call. Adding a field means raising this size and assigning the
                // next free index, which would be 46.
                SqlParameter[] objSqlParameter = new SqlParameter[46];
                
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

                objSqlParameter[26] = new SqlParameter("@fk_cod_pgto", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.fk_cod_pgto;

                // vlr_total is sent as Decimal, while every relacao_ value is sent as VarChar.
                // Numbers in those fields therefore reach the procedure in whatever string form
                // objVO holds.
                objSqlParameter[27] = new SqlParameter("@vlr_total", SqlDbType.Decimal);
                objSqlParameter[27].Value = objVO.vlr_total;

                // Incluido para refletir relatorio na gerenciae pagamentos - 08/06/2014
                // para saber se a parcela gerada na OS sera contra apresentação
                // tera que consultar essa coluna 'contra_apresentacao' da OS na hora de gerar as parcelas em pagar.
                objSqlParameter[28] = new SqlParameter("@contra_apresentacao", SqlDbType.Char);
                objSqlParameter[28].Value = objVO.contra_apresentacao;

                // 29/08/2014 - CODIGO BANCO OS P/ÑF
                objSqlParameter[29] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                objSqlParameter[29].Value = objVO.fk_seq_banco;

                // Incluido em 05/12/2014 para fazer laudo técnico 
                #region Campos novos de 05/12/2014

                objSqlParameter[30] = new SqlParameter("@relacao_defeito_encontrado", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.relacao_defeito_encontrado;

                objSqlParameter[31] = new SqlParameter("@relacao_servico_executado", SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.relacao_servico_executado;

                objSqlParameter[32] = new SqlParameter("@relacao_produtos", SqlDbType.VarChar);
                objSqlParameter[32].Value = objVO.relacao_produtos;

                objSqlParameter[33] = new SqlParameter("@relacao_dsc_servicos", SqlDbType.VarChar);
                objSqlParameter[33].Value = objVO.relacao_dsc_servicos;

                objSqlParameter[34] = new SqlParameter("@relacao_perc_iss", SqlDbType.VarChar);
                objSqlParameter[34].Value = objVO.relacao_perc_iss;

                objSqlParameter[35] = new SqlParameter("@relacao_vlr_iss", SqlDbType.VarChar);
                objSqlParameter[35].Value = objVO.relacao_vlr_iss;

                objSqlParameter[36] = new SqlParameter("@relacao_vlr_pis", SqlDbType.VarChar);
                objSqlParameter[36].Value = objVO.relacao_vlr_pis;

                objSqlParameter[37] = new SqlParameter("@relacao_vlr_cofins", SqlDbType.VarChar);
                objSqlParameter[37].Value = objVO.relacao_vlr_cofins;

                objSqlParameter[38] = new SqlParameter("@relacao_vlr_ret_pis", SqlDbType.VarChar);
                objSqlParameter[38].Value = objVO.relacao_vlr_ret_pis;

                objSqlParameter[39] = new SqlParameter("@relacao_vlr_ret_cofins", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacao_vlr_ret_cofins;

                objSqlParameter[40] = new SqlParameter("@relacao_vlr_ret_csll", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.relacao_vlr_ret_csll;

                objSqlParameter[41] = new SqlParameter("@relacao_vlr_ret_irpj", SqlDbType.VarChar);
                objSqlParameter[41].Value = objVO.relacao_vlr_ret_irpj;

                objSqlParameter[42] = new SqlParameter("@relacao_vlr_ret_iss", SqlDbType.VarChar);
                objSqlParameter[42].Value = objVO.relacao_vlr_ret_iss;

                objSqlParameter[43] = new SqlParameter("@relacao_vlr_ret_inss", SqlDbType.VarChar);
                objSqlParameter[43].Value = objVO.relacao_vlr_ret_inss;

                objSqlParameter[44] = new SqlParameter("@relacao_vlr_deducao", SqlDbType.VarChar);
                objSqlParameter[44].Value = objVO.relacao_vlr_deducao;

                #endregion

                #region Alteração da deduçao de Prod feita em 03/02/2014
                objSqlParameter[45] = new SqlParameter("@deduzir_prod", SqlDbType.Char);
                objSqlParameter[45].Value = objVO.deduzir_prod;

                #endregion


                // The single object returned by the helper is all this method reports back to the
                // caller.
                object result = DataExecuteScalar.Instance.ExecuteScalar(
                    DataConexao.Instance.obterConnection(), "PR_ORDEM_SERVICOS_SALVAR",
                    objSqlParameter);

                // A DBNull.Value result passes this null check and becomes an empty string through
                // ToString, so callers may see either null or an empty string when no value came
                // back.
                if (result != null)
                    return result.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
          
        }

        /// <summary>
        /// Calls PR_ORDEM_SERVICOS_ESTORNAR with only the company code and fk_id_servico, not
        /// objVO.id, so the caller must set fk_id_servico. The scalar result comes back as text or
        /// null, as in SalvarOrdemServicos.
        /// </summary>
        public string EstornarOrdemServicos(OrdemServicos objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_id_servico", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_id_servico;

                object result = DataExecuteScalar.Instance.ExecuteScalar(
                    DataConexao.Instance.obterConnection(), "PR_ORDEM_SERVICOS_ESTORNAR",
                    objSqlParameter);

                if (result != null)
                    return result.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }




        /// <summary>
        /// Identifies the row by id and fk_cod_emp and ignores the procedure's result.
        /// </summary>
        public Boolean ExcluirOrdemServicos(OrdemServicos objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                DataExecuteScalar.Instance.ExecuteScalar(
                    DataConexao.Instance.obterConnection(), "PR_ORDEM_SERVICOS_EXCLUIR",
                    objSqlParameter);
            }
            catch (Exception ex)
            {
                throw    ex;
            }
            // This line is reached only when the call did not throw. The method therefore returns
            // true or throws, never false, and a procedure that affects no row still yields true.
            return true;
        }




        /// <summary>
        /// Sends id, fk_cod_emp and the new status to PR_ORDEM_SERVICO_ALTERA_STATUS. status goes
        /// as Char text, the same form that PopulateObjectReader compares against the StatusOS
        /// values when it fills desc_status.
        /// </summary>
        public Boolean AlterarStatusOS(OrdemServicos objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.status;

                DataExecuteScalar.Instance.ExecuteScalar(
                    DataConexao.Instance.obterConnection(), "PR_ORDEM_SERVICO_ALTERA_STATUS",
                    objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // As in ExcluirOrdemServicos, true only means that no exception was thrown.
            return true;
        }



        /// <summary>
        /// Runs PR_ORDEM_SERVICO_GERA_NF_SERVICO for the order given by id and fk_cod_emp, also
        /// passing criado_por, and returns the scalar result as text or null.
        /// </summary>
        public string GerarNotaOS(OrdemServicos objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.criado_por;

                object result = DataExecuteScalar.Instance.ExecuteScalar(
                    DataConexao.Instance.obterConnection(), "PR_ORDEM_SERVICO_GERA_NF_SERVICO",
                    objSqlParameter);

                if (result != null)
                    return result.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Calls PR_ORDEM_SERVICOS_LISTA, the same procedure ListOrdemServicos reads, with the same
        /// eleven parameter names, but returns a DataSet instead of objects. Here null filters
        /// become explicit DBNull.Value and a fk_cod_emp of 0 becomes NULL, so the same objVO can
        /// send different values through the two methods.
        /// </summary>
        public DataSet ListaOrdemServicosRel(OrdemServicos objVO)
        {
            DataSet ds = new DataSet();
            String strConn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConn))
                {
                    // Connection, command and adapter set-up and disposal follow
                    // ListaOrdemServicos; only the procedure name and the three extra filters
                    // differ.
                    using (SqlCommand cmd = new SqlCommand("PR_ORDEM_SERVICOS_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.id != null)
                                da.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);

                            if (objVO.fk_cod_emp != 0)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            if (objVO.dt_emissao_ini != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.dt_emissao_ini);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);

                            if (objVO.dt_emissao_fim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.dt_emissao_fim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);

                            if (objVO.fk_cod_clie != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);

                            if (objVO.nome_cliente != null)
                                da.SelectCommand.Parameters.AddWithValue("@nome_clie", objVO.nome_cliente);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nome_clie", DBNull.Value);

                            if (objVO.cpf_cnpj_clie != null)
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);

                            if (objVO.desc_servico != null)
                                da.SelectCommand.Parameters.AddWithValue("@desc_servico", objVO.desc_servico);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@desc_servico", DBNull.Value);

                            #region 11/07/2014 - Incluido pa este relatorio tambem.

                            // These three filters give this method the full parameter set of
                            // ListOrdemServicos, which ListaOrdemServicos lacks.
                            if (objVO.fk_cod_cc != null)
                                    da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                                else
                                    da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);

                                if (objVO.fk_sub_cod_cc != null)
                                    da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                                else
                                    da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);

                                // Only a null status becomes NULL; an empty string is not null and
                                // is sent as an empty string.
                                if (objVO.status != null)
                                    da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                                else
                                    da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);

                            #endregion

                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // The DataSet is returned after the using blocks have closed the connection. It holds
            // its rows in memory and needs no open connection afterwards.
            return ds;
        }
    }
}
