/*
 * Lists, saves and deletes PlanejamentoFinanceiro records through three stored procedures, all
 * reached through the same singleton. ListPlanejamentoFinanceiro runs
 * PR_PLANEJAMENTO_FINANCEIRO_LISTA with fk_cod_emp, cod_plan_fin and nome_plan_fin as filters and
 * maps each row through PopulateObjectReader. The save and delete methods each send their
 * parameters to a procedure via DataExecuteScalar and return its single value as a string, or
 * null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class PlanejamentoFinanceiroFacade
    {
        /// <summary>
        /// Single instance created by the static initializer and handed out by Instance.
        /// </summary>
        private static readonly PlanejamentoFinanceiroFacade objPlanejamentoFinanceiroFacade = new PlanejamentoFinanceiroFacade();

        /// <summary>
        /// These fields are shared by every call on the single instance. Each method declares its
        /// own local variables of the same names instead.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private DrasaZa.data.NullableDataReader dr;

        private PlanejamentoFinanceiroFacade()
        {
        }

        public static PlanejamentoFinanceiroFacade Instance
        {
            get
            {
                return objPlanejamentoFinanceiroFacade;
            }
        }

        /* FUNÇÕES PARA UM OBJETO DE RETORNO DE SP COMPLETO PRÉ-DETERMINADO */
        public List<DrasaZa.business.PlanejamentoFinanceiro> ListPlanejamentoFinanceiro(DrasaZa.business.PlanejamentoFinanceiro objVO)
        {
            // The list is empty rather than null when the procedure yields no rows.
            List<DrasaZa.business.PlanejamentoFinanceiro> list = new List<DrasaZa.business.PlanejamentoFinanceiro>();
            DrasaZa.data.NullableDataReader dr = null;

            try
            {
                // Only these three properties of objVO affect the query, and its audit fields are
                // ignored here.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_plan_fin", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_plan_fin;
                objSqlParameter[2] = new SqlParameter("@nome_plan_fin", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nome_plan_fin;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PLANEJAMENTO_FINANCEIRO_LISTA", objSqlParameter);
                // Every row is mapped in reader order. The finally block closes the reader whether
                // mapping succeeds or throws, and it skips the close when ExecuteReader itself
                // failed and dr is still null.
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
        /// Reads seven columns by name into a new PlanejamentoFinanceiro. The codes use DBNullInt
        /// here, not the DBNullInt1 used in the follow-up mapping, and both dates use
        /// DBNullDateTime1. When adding a column, reuse the same helper as the existing column of
        /// its kind.
        /// </summary>
        private DrasaZa.business.PlanejamentoFinanceiro PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                DrasaZa.business.PlanejamentoFinanceiro objVO = new DrasaZa.business.PlanejamentoFinanceiro
                {
                    fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
                    cod_plan_fin = UtilitarioDBNull.Instance.DBNullInt(dr["cod_plan_fin"]),
                    nome_plan_fin = UtilitarioDBNull.Instance.DBNullString(dr["nome_plan_fin"]),
                    criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]),
                    dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_criacao"]),
                    alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]),
                    dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_alteracao"])
                };
                return objVO;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /* ACAO: SALVAR INFORMAÇÕES DO PLANEJAMENTO FINANCEIRO */
        public string SalvarPlanejamentoFinanceiro(DrasaZa.business.PlanejamentoFinanceiro objVO)
        {
            try
            {
                // These are the same fields the list reads, without the dates. Both criado_por and
                // alterado_por are always sent, and the procedure receives no creation or change
                // date.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_plan_fin", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_plan_fin;
                objSqlParameter[2] = new SqlParameter("@nome_plan_fin", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nome_plan_fin;
                objSqlParameter[3] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.criado_por;
                objSqlParameter[4] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.alterado_por;

                // The procedure's single returned value comes back as text, or as null when the
                // helper returns null.
                object returnValue = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PLANEJAMENTO_FINANCEIRO_SALVAR", objSqlParameter);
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

        /* ACAO: EXCLUIR PLANEJAMENTO FINANCEIRO */
        public string ExcluirPlanejamentoFinanceiro(DrasaZa.business.PlanejamentoFinanceiro objVO)
        {
            try
            {
                // Only cod_plan_fin is sent, so fk_cod_emp and every other property of objVO are
                // ignored by this call.
                SqlParameter[] objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@cod_plan_fin", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_plan_fin;

                object returnValue = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PLANEJAMENTO_FINANCEIRO_EXCLUIR", objSqlParameter);
                // As when saving, the scalar result becomes a string, or null.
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
