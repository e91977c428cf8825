/*
 * Lists and saves PlanejamentoFinanceiroItens records through stored procedures, used via the
 * Instance singleton. ListPlanejamentoFinanceiroItens sends seven filters, including two DateTime
 * values and two Char flags, to PR_PLANEJAMENTO_FINANCEIRO_ITENS_LISTA. It maps each row with
 * PopulateObjectReader, which ignores failures on six of its column reads.
 * SalvarPlanejamentoFinanceiroItens sends thirteen values to
 * PR_PLANEJAMENTO_FINANCEIRO_ITENS_SALVAR and returns its scalar result as a string or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class PlanejamentoFinanceiroItensFacade
    {
        /// <summary>
        /// Single shared instance handed out by Instance.
        /// </summary>
        private static readonly PlanejamentoFinanceiroItensFacade objPlanejamentoFinanceiroItensFacade = new PlanejamentoFinanceiroItensFacade();

        /// <summary>
        /// These fields are not used by the methods below. Each method declares its own locals with
        /// the same names, so concurrent calls do not share them.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private DrasaZa.data.NullableDataReader dr;

        private PlanejamentoFinanceiroItensFacade()
        {
        }

        public static PlanejamentoFinanceiroItensFacade Instance
        {
            get
            {
                return objPlanejamentoFinanceiroItensFacade;
            }
        }

        /* FUNÇÕES PARA UM OBJETO DE RETORNO DE SP COMPLETO PRÉ-DETERMINADO */
        public List<DrasaZa.business.PlanejamentoFinanceiroItens> ListPlanejamentoFinanceiroItens(DrasaZa.business.PlanejamentoFinanceiroItens objVO)
        {
            // Empty, not null, when no rows come back.
            List<DrasaZa.business.PlanejamentoFinanceiroItens> list = new List<DrasaZa.business.PlanejamentoFinanceiroItens>();
            DrasaZa.data.NullableDataReader dr = null;

            try
            {
                // All seven slots are filled. periodo_de and periodo_ate go in as DateTime values,
                // and receita_despesa and flag_realizado are passed as Char exactly as the object
                // holds them.
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_plan_fin", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_plan_fin;
                objSqlParameter[2] = new SqlParameter("@cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_tipo_doc;
                objSqlParameter[3] = new SqlParameter("@periodo_de", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.periodo_de;
                objSqlParameter[4] = new SqlParameter("@periodo_ate", SqlDbType.DateTime);
                objSqlParameter[4].Value = objVO.periodo_ate;
                
                /* NOVAS FUNCIONALIDADES */
                objSqlParameter[5] = new SqlParameter("@receita_despesa", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.receita_despesa;
                objSqlParameter[6] = new SqlParameter("@flag_realizado", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.flag_realizado;

                // If ExecuteReader throws, dr is still null and the finally block skips the close.
                // Otherwise every row is mapped in order before the reader is released.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PLANEJAMENTO_FINANCEIRO_ITENS_LISTA", objSqlParameter);
                while (dr.Read())
                    list.Add(PopulateObjectReader(dr));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return list;
        }

        /// <summary>
        /// Fills a new object in two stages. First come eight columns read unguarded, so any
        /// failure there ends the whole list. Then six extra columns are read one at a time inside
        /// empty catch blocks.
        /// </summary>
        private DrasaZa.business.PlanejamentoFinanceiroItens PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                DrasaZa.business.PlanejamentoFinanceiroItens objVO = new DrasaZa.business.PlanejamentoFinanceiroItens();
                objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
                objVO.cod_plan_fin = UtilitarioDBNull.Instance.DBNullInt(dr["cod_plan_fin"]);
                objVO.cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tipo_doc"]);
                objVO.tipo_frequencia = UtilitarioDBNull.Instance.DBNullInt(dr["tipo_frequencia"]); 
                objVO.valor = UtilitarioDBNull.Instance.DBNullDouble(dr["valor"]);
                objVO.valor_total_periodo = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_total_periodo"]);
                objVO.dsc_tipo_doc = UtilitarioDBNull.Instance.DBNullString(dr["dsc_tipo_doc"]);
                objVO.receita_despesa = UtilitarioDBNull.Instance.DBNullString(dr["receita_despesa"]);

                /* CAMPOS EXTRAS PARA O RELATÓRIO GERAL DE SUB CONTA */
                try { objVO.fk_cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_tipo_doc"]); } catch { }
                // Each extra read sits in its own try block, so a failure on one leaves that
                // property as the new object had it and the remaining reads still run.
                // fk_cod_tipo_doc above uses DBNullInt1, while cod_tipo_doc_N1 uses DBNullInt.
                try { objVO.cod_tipo_doc_N1 = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tipo_doc_N1"]); } catch { }
                try { objVO.dsc_tipo_doc_N1 = UtilitarioDBNull.Instance.DBNullString(dr["dsc_tipo_doc_N1"]); } catch { }
                try { objVO.valor_total_periodo_N1 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_total_periodo_N1"]); } catch { }

                // valor_realizado and valor_realizado_N1 are read in the same optional way, with
                // the same untouched-property result on failure.
                try { objVO.valor_realizado = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado"]); } catch { }
                try { objVO.valor_realizado_N1 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1"]); } catch { }

                return objVO;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /* ACAO: SALVAR INFORMAÇÕES DOS ITENS DO PLANEJAMENTO FINANCEIRO */
        public string SalvarPlanejamentoFinanceiroItens(DrasaZa.business.PlanejamentoFinanceiroItens objVO)
        {
            try
            {
                // Thirteen values are sent to the save procedure. valor goes in as Decimal,
                // although the list mapping reads it back through DBNullDouble. The seven
                // relacao_* values travel as VarChar text, and this code does not shape their
                // content.
                SqlParameter[] objSqlParameter = new SqlParameter[13];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_plan_fin", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_plan_fin;
                objSqlParameter[2] = new SqlParameter("@cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_tipo_doc;
                objSqlParameter[3] = new SqlParameter("@tipo_frequencia", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.tipo_frequencia;
                objSqlParameter[4] = new SqlParameter("@valor", SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.valor;
                objSqlParameter[5] = new SqlParameter("@relacao_periodo", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_periodo;
                objSqlParameter[6] = new SqlParameter("@relacao_valor", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_valor;
                objSqlParameter[7] = new SqlParameter("@relacao_valor_por_mes", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_valor_por_mes;
                /*NOVA COLUNA*/
                objSqlParameter[8] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                // Only alterado_por is sent here, not criado_por, unlike the plan-level save,
                // which sends both.
                objSqlParameter[8].Value = objVO.alterado_por;
                objSqlParameter[9] = new SqlParameter("@relacao_percentual_rateio", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.relacao_percentual_rateio;
                objSqlParameter[10] = new SqlParameter("@relacao_valor_rateio", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.relacao_valor_rateio;
                objSqlParameter[11] = new SqlParameter("@relacao_centro_custo_rateio", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.relacao_centro_custo_rateio;
                objSqlParameter[12] = new SqlParameter("@relacao_sub_centro_custo_rateio", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.relacao_sub_centro_custo_rateio;
                
                // Runs on a connection obtained from DataConexao. The single returned value
                // becomes a string, or null when the helper returns null.
                object returnValue = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PLANEJAMENTO_FINANCEIRO_ITENS_SALVAR", objSqlParameter);
                if (returnValue != null)
                {
                    return returnValue.ToString();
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
    }
}
