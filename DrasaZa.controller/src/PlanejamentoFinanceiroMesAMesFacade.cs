/*
 * Runs the month-by-month financial plan stored procedures and turns their rows into
 * PlanejamentoFinanceiroMesAMes objects. Both list methods build named parameters from the filter
 * object, open a NullableDataReader, pass each row to the shared PopulateObjectReader and close
 * the reader in finally. The copy method instead sends its parameters through DataExecuteScalar
 * and returns the scalar as text. Because the mapper serves both list procedures, it reads the two
 * key columns strictly and every other column inside its own guard.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Façade over the month-by-month financial plan procedures. It is a single shared instance;
    /// the list methods keep their parameter array and reader in locals, while the copy method
    /// keeps its parameter array in a field, so concurrent copy calls share that state.
    /// </summary>
    public class PlanejamentoFinanceiroMesAMesFacade
    {
        /// <summary>
        /// Created once when the type is initialized; with the private constructor below, Instance
        /// is the only way to reach the façade.
        /// </summary>
        private static readonly PlanejamentoFinanceiroMesAMesFacade objPlanejamentoFinanceiroItensMesFacade = new PlanejamentoFinanceiroMesAMesFacade();
        /// <summary>
        /// Assigned only by PlanejamentoFinanceiroMesAMesCopiar; the list methods declare a local
        /// of the same name that hides this field.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private PlanejamentoFinanceiroMesAMesFacade() { }

        public static PlanejamentoFinanceiroMesAMesFacade Instance
        {
            get { return PlanejamentoFinanceiroMesAMesFacade.objPlanejamentoFinanceiroItensMesFacade; }
        }

        /// <summary>
        /// Returns one object per row of PR_PLANEJAMENTO_FINANCEIRO_MES_A_MES_LISTA, in the order
        /// the procedure yields them, or an empty list when it returns no rows.
        /// </summary>
        public List<PlanejamentoFinanceiroMesAMes> ListPlanejamentoFinanceiroMesAMes(PlanejamentoFinanceiroMesAMes objVO)
        {
            List<PlanejamentoFinanceiroMesAMes> lstVO = new List<PlanejamentoFinanceiroMesAMes>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {
                // Gerar um Array com o Tamanho de parametros que vai passar
                objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_plan_fin", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_plan_fin;
                objSqlParameter[2] = new SqlParameter("@cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_tipo_doc;
                objSqlParameter[3] = new SqlParameter("@tipo_frequencia", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.tipo_frequencia;
                // Here the dates go in as DateTime values, unlike ListResumoAnual, which sends
                // them as text.
                objSqlParameter[4] = new SqlParameter("@periodo_de", SqlDbType.DateTime);
                objSqlParameter[4].Value = objVO.periodo_de;
                objSqlParameter[5] = new SqlParameter("@periodo_ate", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.periodo_ate;

                //executa a procedure
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PLANEJAMENTO_FINANCEIRO_MES_A_MES_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    lstVO.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If ExecuteReader throws, dr is still null and there is nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lstVO;
        }
        
        /// <summary>
        /// Same read loop as ListPlanejamentoFinanceiroMesAMes, but it sends receita_despesa
        /// instead of cod_tipo_doc and tipo_frequencia, against the annual summary procedure.
        /// </summary>
        public List<PlanejamentoFinanceiroMesAMes> ListResumoAnual(PlanejamentoFinanceiroMesAMes objVO)
        {
            List<PlanejamentoFinanceiroMesAMes> lstVO = new List<PlanejamentoFinanceiroMesAMes>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {
                // Gerar um Array com o Tamanho de parametros que vai passar
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_plan_fin", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_plan_fin;
                objSqlParameter[2] = new SqlParameter("@receita_despesa", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.receita_despesa;
                // periodo_de and periodo_ate must both have values: .Value on an empty nullable
                // throws InvalidOperationException here, before any database call, and the finally
                // block then finds dr still null. The dates are sent as Char text in
                // year-month-day order, ten characters long, rather than as DateTime.
                objSqlParameter[3] = new SqlParameter("@periodo_de", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.periodo_de.Value.ToString("yyyy-MM-dd");
                objSqlParameter[4] = new SqlParameter("@periodo_ate", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.periodo_ate.Value.ToString("yyyy-MM-dd");

                //executa a procedure
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PLANEJAMENTO_FINANCEIRO_MES_A_MES_LISTA_RESUMO_ANUAL", objSqlParameter);

                while (dr.Read())
                {
                    lstVO.Add(PopulateObjectReader(dr));
                }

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
            return lstVO;
        }

        /// <summary>
        /// Shared by both list methods. fk_cod_emp and cod_plan_fin are read without a guard, so
        /// every result set must carry them; otherwise the exception leaves the list method after
        /// its finally closes the reader.
        /// </summary>
        private PlanejamentoFinanceiroMesAMes PopulateObjectReader(NullableDataReader dr)
        {

            PlanejamentoFinanceiroMesAMes objVO = new PlanejamentoFinanceiroMesAMes();

            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.cod_plan_fin = UtilitarioDBNull.Instance.DBNullInt(dr["cod_plan_fin"]);

            // Each remaining column is read in its own empty catch. If reading it throws, as when
            // a result set lacks that column, the property keeps the value the new object started
            // with, and the next column is still tried.
            try { objVO.cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tipo_doc"]); }
            catch { }
            try { objVO.tipo_frequencia = UtilitarioDBNull.Instance.DBNullInt(dr["tipo_frequencia"]); }
            catch { }
            try { objVO.periodo = UtilitarioDBNull.Instance.DBNullDateTime1(dr["periodo"]); }
            catch { }
            try { objVO.valor_por_mes = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_por_mes"]); }
            catch { }
            try { objVO.valor = UtilitarioDBNull.Instance.DBNullDouble(dr["valor"]); }
            catch { }

            return objVO;
        }

        /// <summary>
        /// Runs the copy procedure with company, plan, period bounds and alterado_por, and returns
        /// its scalar result as a string.
        /// </summary>
        public String PlanejamentoFinanceiroMesAMesCopiar(PlanejamentoFinanceiroMesAMes objVO)
        {
            try
            {
                // Gerar um Array com o Tamanho de parametros que vai passar
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_plan_fin", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_plan_fin;
                objSqlParameter[2] = new SqlParameter("@periodo_de", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.periodo_de;
                objSqlParameter[3] = new SqlParameter("@periodo_ate", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.periodo_ate;
                objSqlParameter[4] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.alterado_por;

                //executa a procedure
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PLANEJAMENTO_FINANCEIRO_MES_A_MES_COPIAR   ", objSqlParameter);

                // A null result gives null; any other value is returned through ToString, so a
                // numeric result of 42 comes back as "42".
                if (obj != null)
                {
                    return obj.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
