/*
 * Loads the rows of the stored procedure PR_GNFE_CUPOM_LISTAR into a list of GNFE_NF_Cupom
 * objects. The query is filtered by company, invoice number, series and fk_adm_cli. Callers use
 * the single shared instance returned by Instance. ListGNFE_NF_Cupom builds the four parameters
 * and runs the procedure through DataExecuteNullableReader. It then hands each row to
 * PopulateObjectReader, which copies the columns by name using the UtilitarioDBNull helpers.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class GNFE_NF_CupomFacade
    {
        /// <summary>
        /// Created once when the type is initialised; with the private constructor, this is the
        /// only instance there is.
        /// </summary>
        private static readonly GNFE_NF_CupomFacade objGNFE_NF_CupomFacade = new GNFE_NF_CupomFacade();
        /// <summary>
        /// These fields are not used by ListGNFE_NF_Cupom, which keeps its parameters and reader
        /// in locals so concurrent calls stay separate.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private GNFE_NF_CupomFacade() { }

        public static GNFE_NF_CupomFacade Instance
        {
            get
            {
                return objGNFE_NF_CupomFacade;
            }
        }

        public List<GNFE_NF_Cupom> ListGNFE_NF_Cupom(GNFE_NF_Cupom objVO)
        {
            List<GNFE_NF_Cupom> retorno = new List<GNFE_NF_Cupom>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@cod_empresa", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_empresa;
                objSqlParameter[1] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_nf;
                // @numr_serie is typed Char, so the series goes to the procedure as a fixed-length
                // character value.
                objSqlParameter[2] = new SqlParameter("@numr_serie", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.numr_serie;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;
   
                
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GNFE_CUPOM_LISTAR", objSqlParameter);

                // Each row becomes one object, kept in the procedure's row order. No rows gives an
                // empty list, not null.
                while (dr.Read())
                {
                    retorno.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception erro)
            {
                // Rethrows the caught exception to the caller, and the finally block below still
                // closes the reader first.
                throw erro;
            }
            finally
            {
                // If ExecuteReader threw, dr is still null and there is nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return retorno;
        }

        /// <summary>
        /// Copies the current reader row into a new object. Call it only after Read has returned
        /// true. The column names used here must match the ones the procedure returns.
        /// </summary>
        private GNFE_NF_Cupom PopulateObjectReader(NullableDataReader dr)
        {
            GNFE_NF_Cupom objVO = new GNFE_NF_Cupom();

                            objVO.cod_empresa = UtilitarioDBNull.Instance.DBNullInt(dr["cod_empresa"]);
                            objVO.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
                            objVO.numr_serie = UtilitarioDBNull.Instance.DBNullString(dr["numr_serie"]);
                            objVO.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
                            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_criacao"]);
                            objVO.mod_doc_fiscal = UtilitarioDBNull.Instance.DBNullString(dr["mod_doc_fiscal"]);
                            objVO.numr_ecf = UtilitarioDBNull.Instance.DBNullString(dr["numr_ecf"]);
                            objVO.numr_coo = UtilitarioDBNull.Instance.DBNullString(dr["numr_coo"]);
        
                            objVO.dsc_mod_doc_fiscal = UtilitarioDBNull.Instance.DBNullString(dr["dsc_mod_doc_fiscal"]);
                        
            return objVO;
        }
    }
}
