/*
 * Loads the COFINS tax lines of an invoice from PR_GNFE_COFINS_LISTA and maps each row into a
 * GNFE_NF_Cofins object, all through a single shared facade instance. ListGNFE_NF_Cofins builds
 * the filter parameters from the object passed in, reads the rows through the project's nullable
 * reader and hands each row to PopulateObjectReader, closing the reader in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class GNFE_NF_CofinsFacade
    {
        /// <summary>
        /// Built once by the static initializer; the private constructor leaves Instance as the
        /// only access.
        /// </summary>
        private static readonly GNFE_NF_CofinsFacade objGNFE_NF_CofinsFacade = new GNFE_NF_CofinsFacade();

        private SqlParameter[] objSqlParameter;

        // Declaracao da variavel de leitura de retorno dos dados. */
        private NullableDataReader dr;

        /// <summary>
        /// Construtor de Classe
        /// </summary>
        private GNFE_NF_CofinsFacade()
        {
        }

        /// <summary>
        /// Instancia da Classe
        /// </summary>
        public static GNFE_NF_CofinsFacade Instance
        {
            get
            {
                return objGNFE_NF_CofinsFacade;
            }
        }

        public List<GNFE_NF_Cofins> ListGNFE_NF_Cofins(GNFE_NF_Cofins objVO)
        {
            // Instancia classe do objeto.
            List<GNFE_NF_Cofins> objLista = new List<GNFE_NF_Cofins>();
            // Kept outside the try so the finally can close it; it is still null if ExecuteReader
            // throws, and the close is then skipped.
            NullableDataReader dr = null;

            try
            {

                // Define os parametros que serao passado para a procedure.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                // Five filters: company, invoice number, series, item and fk_adm_cli. A property
                // holding null becomes a parameter with a null Value, which ADO.NET leaves unsent,
                // so the procedure uses its own default for it.
                objSqlParameter[0] = new SqlParameter("@cod_empresa", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_empresa;
                objSqlParameter[1] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_nf;
                objSqlParameter[2] = new SqlParameter("@numr_serie", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.numr_serie;
                objSqlParameter[3] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.item;

                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                // Executa a procedure.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GNFE_COFINS_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    objLista.Add(PopulateObjectReader(dr));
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
            // No matching rows gives an empty list, not null.
            return objLista;

        }

        /// <summary>
        /// Popula o objeto VO com os valores provindos do DataReader
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private GNFE_NF_Cofins PopulateObjectReader(NullableDataReader dr)
        {
            // Columns are read by name, so the result set must contain all nine; the rate, base,
            // amount and vAliqProd go through the Double helper, while numr_serie and cst are read
            // as strings.
            GNFE_NF_Cofins objVO = new GNFE_NF_Cofins();

            objVO.cod_empresa = UtilitarioDBNull.Instance.DBNullInt(dr["cod_empresa"]);
            objVO.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
            objVO.numr_serie = UtilitarioDBNull.Instance.DBNullString(dr["numr_serie"]);
            objVO.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            objVO.percentual_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["percentual_cofins"]);
            objVO.base_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["base_cofins"]);
            objVO.vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]);
            objVO.cst = UtilitarioDBNull.Instance.DBNullString(dr["cst"]);
            objVO.vAliqProd = UtilitarioDBNull.Instance.DBNullDouble(dr["vAliqProd"]);
          
            return objVO;
        }
      
    }
}
