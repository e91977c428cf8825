using System;
using System.Data.SqlClient;

using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DrasaZa.data;
using DrasaZa.business;
using System.Collections.Generic;

namespace DrasaZa.controller
{
    /// <summary>
    /// Data access for the installment and card payment lines of one invoice. A single shared
    /// instance is used; the list call keeps its parameters and reader in locals.
    /// </summary>
    public class GNFE_NF_DuplicatasFacade
    {
        private static readonly GNFE_NF_DuplicatasFacade objGNFE_NF_DuplicatasFacade = new GNFE_NF_DuplicatasFacade();

        /// <summary>
        /// Held as instance fields on the shared singleton. The list call keeps its own parameters
        /// and reader in local variables, so calls running at the same time do not share them.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;
        
        private GNFE_NF_DuplicatasFacade(){}
        
        public static GNFE_NF_DuplicatasFacade Instance
        {
            get
            {
                return objGNFE_NF_DuplicatasFacade;
            }
        }

        public List<GNFE_NF_Duplicatas> ListGNFE_NF_Lines(GNFE_NF_Duplicatas objVO)
        {
            List<GNFE_NF_Duplicatas> objList = new List<GNFE_NF_Duplicatas>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                //Parâmetros
                objSqlParameter = new SqlParameter[4];

                //Parâmetros
                objSqlParameter[0] = new SqlParameter("@cod_empresa", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_empresa;

                objSqlParameter[1] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_nf;

                objSqlParameter[2] = new SqlParameter("@numr_serie", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.numr_serie;

                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli; 

                // Rows come from the stored procedure PR_GNFE_DUPLICATAS, filtered by company,
                // invoice number, series and the fk_adm_cli key.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GNFE_DUPLICATAS", objSqlParameter);

                while (dr.Read())
                {
                    objList.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this line.
                throw ex;
            }
            finally
            {
                // The finally block runs even when ExecuteReader throws. In that case dr is still
                // null and there is nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return objList;
        }

        /// <summary>
        /// Maps one reader row to an installment object. Every column named here must be returned
        /// by the procedure, otherwise the indexer throws and the whole list call fails.
        /// </summary>
        private GNFE_NF_Duplicatas PopulateObjectReader(NullableDataReader dr)
        {
            GNFE_NF_Duplicatas objVO = new GNFE_NF_Duplicatas();

            objVO.cod_empresa = UtilitarioDBNull.Instance.DBNullInt(dr["cod_empresa"]);
            objVO.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
            // The series is read as a string here, although it was sent to the procedure as an Int
            // parameter.
            objVO.numr_serie = UtilitarioDBNull.Instance.DBNullString(dr["numr_serie"]);

            objVO.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            objVO.numr_dupl = UtilitarioDBNull.Instance.DBNullString(dr["numr_dupl"]);
            objVO.dt_vencimento = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_vencimento"]);
            objVO.vlr_dupl = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_dupl"]);
            objVO.codigo_sefaz = UtilitarioDBNull.Instance.DBNullString(dr["codigo_sefaz"]);
            objVO.descricao_pagto = UtilitarioDBNull.Instance.DBNullString(dr["descricao_pagto"]);

            // These are the card payment fields. They are read for every installment row, so the
            // procedure must return them even for payments that are not made by card.
            objVO.tpintegra_card = UtilitarioDBNull.Instance.DBNullInt(dr["tpintegra_card"]);
            objVO.tband_card = UtilitarioDBNull.Instance.DBNullString(dr["tband_card"]);
            objVO.cnpj_card = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_card"]);
            objVO.autorizacao_card = UtilitarioDBNull.Instance.DBNullString(dr["autorizacao_card"]);

            return objVO;
        }
    }
}
