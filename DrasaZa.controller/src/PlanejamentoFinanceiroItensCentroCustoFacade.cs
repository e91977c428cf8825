/*
 * Reads the rows of PR_PLANEJAMENTO_FINANCEIRO_ITENS_CC_LISTA into
 * PlanejamentoFinanceiroItensCentroCusto objects through the Instance singleton.
 * ListPlanejamentoFinanceiroItensCC sends the fk_cod_emp, cod_plan_fin and cod_tipo_doc values of
 * its argument as filters, and PopulateObjectReader turns each row into one object. The class only
 * reads, with no save or delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class PlanejamentoFinanceiroItensCentroCustoFacade
    {
        /// <summary>
        /// The single instance handed out by Instance, created when the class is first initialised.
        /// </summary>
        private static readonly PlanejamentoFinanceiroItensCentroCustoFacade objPlanejamentoFinanceiroItensCentroCustoFacade = new PlanejamentoFinanceiroItensCentroCustoFacade();

        /// <summary>
        /// These fields are shared by all calls on the single instance. The list method declares
        /// its own local variables of the same names instead.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private DrasaZa.data.NullableDataReader dr;

        private PlanejamentoFinanceiroItensCentroCustoFacade()
        {
        }

        public static PlanejamentoFinanceiroItensCentroCustoFacade Instance
        {
            get
            {
                return objPlanejamentoFinanceiroItensCentroCustoFacade;
            }
        }

        /* FUNÇÕES PARA UM OBJETO DE RETORNO DE SP COMPLETO PRÉ-DETERMINADO */
        public List<DrasaZa.business.PlanejamentoFinanceiroItensCentroCusto> ListPlanejamentoFinanceiroItensCC(DrasaZa.business.PlanejamentoFinanceiroItensCentroCusto objVO)
        {
            // Returned as built, in the reader's row order, and empty when the procedure yields no
            // rows.
            List<DrasaZa.business.PlanejamentoFinanceiroItensCentroCusto> list = new List<DrasaZa.business.PlanejamentoFinanceiroItensCentroCusto>();
            DrasaZa.data.NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_plan_fin", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_plan_fin;
                objSqlParameter[2] = new SqlParameter("@cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_tipo_doc;

                // The reader helper runs the procedure with the parameter array. If it throws, dr
                // stays null and the finally block has nothing to close.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PLANEJAMENTO_FINANCEIRO_ITENS_CC_LISTA", objSqlParameter);
                while (dr.Read())
                    list.Add(PopulateObjectReader(dr));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the reader on both success and failure, including when a row fails to
                // map.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return list;
        }

        /// <summary>
        /// Maps nine columns by name. The three codes are read as ints through DBNullInt. fk_cod_cc
        /// and fk_sub_cod_cc are read as strings, not ints, together with nome_cc and nome_sub_cc,
        /// and valor and percentual are read as doubles. Any failed read propagates and ends the
        /// whole list.
        /// </summary>
        private DrasaZa.business.PlanejamentoFinanceiroItensCentroCusto PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                DrasaZa.business.PlanejamentoFinanceiroItensCentroCusto objVO = new DrasaZa.business.PlanejamentoFinanceiroItensCentroCusto
                {
                    fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
                    cod_plan_fin = UtilitarioDBNull.Instance.DBNullInt(dr["cod_plan_fin"]),
                    cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tipo_doc"]),
                    fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]),
                    fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]),
                    valor = UtilitarioDBNull.Instance.DBNullDouble(dr["valor"]),
                    percentual = UtilitarioDBNull.Instance.DBNullDouble(dr["percentual"]),
                    nome_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_cc"]),
                    nome_sub_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_sub_cc"])
                };
                return objVO;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
