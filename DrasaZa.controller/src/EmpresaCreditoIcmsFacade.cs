/*
 * Lists ICMS credit entries for a company through one stored procedure, filtered by company and
 * client codes, and maps each row into an EmpresaCreditoIcms holding the company code, validity
 * start date and percentage. Instance hands out one shared object, but the list method keeps its
 * reader in a local variable, so concurrent calls do not share reader state.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;

using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class EmpresaCreditoIcmsFacade
    {
        private static readonly EmpresaCreditoIcmsFacade objEmpresaCreditoIcmsFacade = new EmpresaCreditoIcmsFacade();

        /// <summary>
        /// Not used by the list method, which keeps its reader in a local variable per call.
        /// </summary>
        private NullableDataReader _dr;

        public static EmpresaCreditoIcmsFacade Instance
        {
            get
            {
                return objEmpresaCreditoIcmsFacade;
            }
        }

        #region LISTAR CREDITO ICMS

        public List<EmpresaCreditoIcms> ListEmpresaCreditoIcms(EmpresaCreditoIcms objVO)
        {
            List<EmpresaCreditoIcms> objList = new List<EmpresaCreditoIcms>();
            // Starts as null so that the finally block can skip closing when ExecuteReader throws
            // before a reader exists; this local hides the field of the same name.
            NullableDataReader _dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);

                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1].Value = objVO.fk_adm_cli;
                
                _dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_EMPRESA_CREDITO_ICMS_LISTA", objSqlParameter);
                while (_dr.Read())
                {
                    objList.Add(PopulateObjectReader(_dr));
                }

            }
            catch (Exception Exp)
            {
                throw Exp;
            }
            finally
            {
                if (_dr != null)
                {
                    _dr.Close();
                    _dr.Dispose();
                }
            }
            return objList;
        }

        #endregion

        #region USO GERAL
        /// <summary>
        /// Reads only three columns; each must exist in the result set, and any other columns are
        /// ignored.
        /// </summary>
        private EmpresaCreditoIcms PopulateObjectReader(NullableDataReader dr)
        {
            EmpresaCreditoIcms objVO = new EmpresaCreditoIcms();
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.inicio_vigencia = UtilitarioDBNull.Instance.DBNullDateTime(dr["inicio_vigencia"]);
            objVO.percentual = UtilitarioDBNull.Instance.DBNullDouble(dr["percentual"]);


            return objVO;
        }
        #endregion

    }
}
