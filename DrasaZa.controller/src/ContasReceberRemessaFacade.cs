/*
 * Reads the highest document number for a company and saves ContasReceberRemessa data through two
 * stored procedures, both reached through the shared Instance. The save returns the procedure's
 * single value as text, or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Single shared instance; each call keeps its own parameter array and reader in locals, so
    /// concurrent calls on this instance do not share that state.
    /// </summary>
    public class ContasReceberRemessaFacade
    {
        // CLASS VARIABLES:
        private static readonly ContasReceberRemessaFacade objContasReceberRemessaFacade = new ContasReceberRemessaFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        // CLASS PROPERTIES:
        public static ContasReceberRemessaFacade Instance
        {
            get
            {
                return objContasReceberRemessaFacade;
            }
        }

        // CLASS CONSTRUCTORS:
        private ContasReceberRemessaFacade()
        {
        }

        // CLASS METHODS:
        public int ListContasReceberRemessaMaxNumrDoc(int fk_cod_emp)
		{
			// The starting 1 never reaches the caller: it is replaced before the return, and any
			// exception raised before that assignment is rethrown.
			int numr_documento = 1;
			NullableDataReader dr = null;
			try
			{
				SqlParameter[] objSqlParameter = new SqlParameter[1];
				objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
				objSqlParameter[0].Value = fk_cod_emp;
				
				dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CONTAS_RECEBER_REMESSA_MAX_NUMR_DOC", objSqlParameter);
				// The result of Read() is not checked, so the code relies on the procedure
				// returning at least one row; only the first row's numr_documento is used.
				dr.Read();

				numr_documento = UtilitarioDBNull.Instance.DBNullInt(dr["numr_documento"]);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Runs even when ExecuteReader threw, in which case dr is still null and there is
				// nothing to close.
				if (dr != null)
				{
					dr.Close();
					dr.Dispose();
				}
			}

			return numr_documento;
		}
        /// <summary>
        /// Every value except fk_cod_emp is sent as VarChar straight from objVO, including
        /// criado_por and the three relacao_ properties. The procedure's single result comes back
        /// as text, or null.
        /// </summary>
        public string SalvarContasReceberRemessa(ContasReceberRemessa objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];

                objSqlParameter[0] = new SqlParameter("@relacao_numr_dupl", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.relacao_numr_dupl;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@relacao_cod_dupl", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_cod_dupl;

                objSqlParameter[3] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.criado_por;

                objSqlParameter[4] = new SqlParameter("@relacao_numr_documento", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_numr_documento;


                object cod_ctr = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_RECEBER_REMESSA_SALVAR", objSqlParameter);

                if (cod_ctr != null)
                {
                    return cod_ctr.ToString();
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
