/*
 * Writes one log entry per call through PR_NOTA_FISCAL_CRM_LOG, keyed by company, invoice number
 * and series, with an event type, a status and a message. The parameter array is a local, so the
 * shared instance's field is not touched, and the procedure's scalar result comes back as text or
 * null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class NotaFiscalCRMLogFacade
    {
        private static readonly NotaFiscalCRMLogFacade objNotaFiscalCRMLogFacade;
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        static NotaFiscalCRMLogFacade() { objNotaFiscalCRMLogFacade = new NotaFiscalCRMLogFacade(); }

        private NotaFiscalCRMLogFacade() { }

        public static NotaFiscalCRMLogFacade Instance
        {
            get
            {
                return objNotaFiscalCRMLogFacade;
            }
        }

        /// <summary>
        /// All six values are copied straight from objVO; a non-null scalar result is returned
        /// through ToString and a null result as null.
        /// </summary>
        public string SalvarNotaFiscalCRMLog(NotaFiscalCRMLog objVO)
        {

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[6];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_nf;
                objSqlParameter[2] = new SqlParameter("@numr_serie", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.numr_serie;
                objSqlParameter[3] = new SqlParameter("@tipo_evento", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.tipo_evento;
                objSqlParameter[4] = new SqlParameter("@status", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.status;
                objSqlParameter[5] = new SqlParameter("@mensagem", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.mensagem;


                // The call runs on a connection supplied by DataConexao.Instance.obterConnection.
                object objResultado = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_CRM_LOG", objSqlParameter);

                if (objResultado != null)
                {
                    return objResultado.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e) { throw e; }
        }
      

    }
}
