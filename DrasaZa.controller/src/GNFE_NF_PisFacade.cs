using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    [Serializable()]
    public class GNFE_NF_PisFacade
    {
        #region Properties/Atributos
        /// <summary>
        /// The single shared instance; the listing method keeps its parameter array and reader in
        /// locals of each call.
        /// </summary>
        private static readonly GNFE_NF_PisFacade objGNFE_NF_PisFacade = new GNFE_NF_PisFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;
        #endregion

        #region Construtores

        private GNFE_NF_PisFacade() { }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Instancia um novo objeto do tipo GNFE_NF_PisFacade para ser utilizado e reaproveitado
        /// </summary>
        /// <returns>Instância de GNFE_NF_PisFacade</returns>
        public static GNFE_NF_PisFacade Instance
        {
            get { return objGNFE_NF_PisFacade; }
        }

        /// <summary>
        /// Seleciona impostos de PIS de uma NF
        /// </summary>
        /// <param name="objVO">Objeto com os filtros da consulta</param>
        /// <returns>List do objeto proveniente do banco de dados.</returns>
        public List<GNFE_NF_Pis> ListGNFE_NF_Pis(GNFE_NF_Pis objVO)
        {
            List<GNFE_NF_Pis> listaImpostos = new List<GNFE_NF_Pis>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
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
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure,
                                                                      "PR_GNFE_NF_PIS_LISTA",
                                                                      objSqlParameter);
                while (dr.Read())
                {
                    listaImpostos.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // throw ex discards the original stack trace.
                throw ex;
            }
            finally
            {
                // If the reader was never assigned in this call, there is nothing to close.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }

            return listaImpostos;
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Every PIS column is required, vAliqProd included, because none of them is guarded; if
        /// the procedure leaves one out, the whole call fails.
        /// </summary>
        private GNFE_NF_Pis PopulateObjectReader(NullableDataReader dr)
        {
            GNFE_NF_Pis vo = new GNFE_NF_Pis();
            vo.cod_empresa = UtilitarioDBNull.Instance.DBNullInt(dr["cod_empresa"]);
            vo.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
            vo.numr_serie = UtilitarioDBNull.Instance.DBNullString(dr["numr_serie"]);
            vo.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            vo.percentual_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["percentual_pis"]);
            vo.base_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["base_pis"]);
            vo.vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]);
            vo.cst = UtilitarioDBNull.Instance.DBNullString(dr["cst"]);
            vo.vAliqProd = UtilitarioDBNull.Instance.DBNullDouble(dr["vAliqProd"]);
            return vo;
        }
        #endregion
    }
}
