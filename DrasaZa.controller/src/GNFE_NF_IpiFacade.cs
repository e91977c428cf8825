/*
 * Loads the IPI tax rows of an NF and turns each row into a GNFE_NF_Ipi object. ListGNFE_NF_Ipi
 * copies five filter values from the given object into parameters for PR_GNFE_NF_IPI_LISTA and
 * reads the result row by row. PopulateObjectReader copies each row into a new object. The first
 * eight columns must be readable, or the whole call fails. The last three are each guarded on
 * their own, so a result set without them still loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    [Serializable()]
    public class GNFE_NF_IpiFacade
    {
        #region Properties/Atributos
        /// <summary>
        /// This is the shared single instance; as in the ICMS facade, the list call keeps its
        /// parameter array and reader in locals.
        /// </summary>
        private static readonly GNFE_NF_IpiFacade objGNFE_NF_IpiFacade = new GNFE_NF_IpiFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;
        #endregion

        #region Construtores

        /// <summary>
        /// Private, so Instance is the only way to reach this class.
        /// </summary>
        private GNFE_NF_IpiFacade() { }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Instancia um novo objeto do tipo GNFE_NF_IpiFacade para ser utilizado e reaproveitado
        /// </summary>
        /// <returns>Instância de GNFE_NF_IpiFacade</returns>
        public static GNFE_NF_IpiFacade Instance
        {
            get { return objGNFE_NF_IpiFacade; }
        }

        /// <summary>
        /// Seleciona impostos de IPI de uma NF
        /// </summary>
        /// <param name="objVO">Objeto com os filtros da consulta</param>
        /// <returns>List do objeto proveniente do banco de dados.</returns>
        public List<GNFE_NF_Ipi> ListGNFE_NF_Ipi(GNFE_NF_Ipi objVO)
        {
            // The list is created before the query, so no rows gives an empty list, not null.
            List<GNFE_NF_Ipi> listaImpostos = new List<GNFE_NF_Ipi>();
            NullableDataReader dr = null;
            try
            {
                // A null objVO raises NullReferenceException at the first property read, before
                // the procedure is called.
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
                                                                      "PR_GNFE_NF_IPI_LISTA",
                                                                      objSqlParameter);
                // PopulateObjectReader reads only the current row, so it runs once for each Read
                // that returns true.
                while (dr.Read())
                {
                    listaImpostos.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // A failure in the query or in any row's mapping reaches the caller from here.
                // Rows already mapped are dropped, and finally still closes the reader.
                throw ex;
            }
            finally
            {
                // If ExecuteReader fails, dr is null and there is no reader to close.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }

            return listaImpostos;
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Builds one object from the reader's current row without moving the reader.
        /// </summary>
        private GNFE_NF_Ipi PopulateObjectReader(NullableDataReader dr)
        {
            GNFE_NF_Ipi obj = new GNFE_NF_Ipi();
            // These eight reads are unguarded. A read or conversion that throws leaves this method
            // and ends the whole list call.
            obj.cod_empresa = UtilitarioDBNull.Instance.DBNullInt(dr["cod_empresa"]);
            obj.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
            obj.numr_serie = UtilitarioDBNull.Instance.DBNullString(dr["numr_serie"]);
            obj.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            obj.percentual_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["percentual_ipi"]);
            obj.base_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["base_ipi"]);
            obj.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]);
            obj.cst = UtilitarioDBNull.Instance.DBNullString(dr["cst"]);
            // Each of the last three columns has its own empty catch. If one fails, only that
            // field keeps the value the new object gave it, and the row still loads.
            try
            {
                obj.cenq = UtilitarioDBNull.Instance.DBNullString(dr["cenq"]);
            }
            catch { }
            try
            {
                obj.perc_ipi_devolvido = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi_devolvido"]);
            }
            catch { }
            try
            {
                obj.vlr_ipi_devolvido = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi_devolvido"]);
            }
            catch { }
            // The object is returned even when all three guarded reads failed.
            return obj;
        }

        #endregion
    }
}
