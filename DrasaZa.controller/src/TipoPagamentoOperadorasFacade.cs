/*
 * Lists TipoPagamentoOperadoras records through PR_TIPO_PAGTO_OPERADORAS_LISTA, reached through
 * the single static Instance, and offers no save or delete. ListTipoPagamentoOperadoras sends
 * three filters, and PopulateObjectReader turns each returned row into an object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Web;

namespace DrasaZa.controller
{
    public class TipoPagamentoOperadorasFacade
    {
        #region PADRAO

        /// <summary>
        /// Created once at type initialization; the private constructor prevents any other
        /// instance.
        /// </summary>
        private static readonly TipoPagamentoOperadorasFacade objTipoPagamentoOperadorasFacade = new TipoPagamentoOperadorasFacade();
        /// <summary>
        /// Fields on the singleton; the list method works on locals of the same names instead.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private TipoPagamentoOperadorasFacade() { }

        public static TipoPagamentoOperadorasFacade Instance
        {
            get { return TipoPagamentoOperadorasFacade.objTipoPagamentoOperadorasFacade; }
        }

        #endregion

        /// <summary>
        /// Returns an empty list when the procedure yields no rows. The reader is closed in finally
        /// before any exception propagates to the caller.
        /// </summary>
        public List<TipoPagamentoOperadoras> ListTipoPagamentoOperadoras(TipoPagamentoOperadoras objVO)
        {
            List<TipoPagamentoOperadoras> list = new List<TipoPagamentoOperadoras>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {
                // fk_cod_tipo_pagto and fk_adm_cli go as Int and disponivel as Char, and these
                // must match the procedure's parameter declarations.
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_tipo_pagto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_tipo_pagto;
                objSqlParameter[1] = new SqlParameter("@disponivel", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.disponivel;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_TIPO_PAGTO_OPERADORAS_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    list.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If the reader was never opened, there is nothing to close.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }
            return list;
        }

        #region PRIVATE METHOD, BASE FACADE
        /// <summary>
        /// Copies the current row by column name through UtilitarioDBNull. cod_operadora and
        /// desc_bandeira come only from the result set and are never sent as filters.
        /// </summary>
        private TipoPagamentoOperadoras PopulateObjectReader(NullableDataReader dr)
        {
            return new TipoPagamentoOperadoras()
            {
                cod_operadora = UtilitarioDBNull.Instance.DBNullInt(dr["cod_operadora"]),
                fk_cod_tipo_pagto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo_pagto"]),
                desc_bandeira = UtilitarioDBNull.Instance.DBNullString(dr["desc_bandeira"]),
                disponivel = UtilitarioDBNull.Instance.DBNullString(dr["disponivel"]),
                fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"])
            };
        }
        #endregion
    }
}
