/*
 * Lists, saves and deletes TipoDocumento records through stored procedures, reached only through
 * the shared static Instance. Two listings run PR_TIPO_DOCUMENTO_LISTAR with the same five
 * filters. ListTipoDocumento maps rows to objects through PopulateObjectReader, and
 * ListaTipoDocumento returns the raw DataSet. SalvarTipoDocumento and ExcluirTipoDocumento use the
 * scalar executor on a connection from DataConexao. Both hand back the procedure's single value as
 * a string, or null when the executor returns null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Web;
using System.Web.UI;

namespace DrasaZa.controller
{
    public class TipoDocumentoFacade
    {
        #region PADRAO

        /// <summary>
        /// The static field and the private constructor keep a single instance, created when the
        /// type is initialized.
        /// </summary>
        private static readonly TipoDocumentoFacade objTipoDocumentoFacade = new TipoDocumentoFacade();
        /// <summary>
        /// Fields on the single instance; each method works on locals of the same names.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private TipoDocumentoFacade() { }

        public static TipoDocumentoFacade Instance
        {
            get { return TipoDocumentoFacade.objTipoDocumentoFacade; }
        }

        #endregion

        /// <summary>
        /// Returns one TipoDocumento per row, or an empty list when none come back. The finally
        /// block closes the reader before any exception reaches the caller.
        /// </summary>
        public List<TipoDocumento> ListTipoDocumento(TipoDocumento objVO)
        {
            List<TipoDocumento> list = new List<TipoDocumento>();
            NullableDataReader dr = null;

            try
            {
                // The two code filters go as Int, while receita_despesa and flag_apenas_N1_vazio
                // go as Char; all of them must match the procedure's parameter declarations.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_tipo_doc;
                objSqlParameter[1] = new SqlParameter("@dsc_tipo_doc", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_tipo_doc;
                objSqlParameter[2] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_tipo_doc;
                objSqlParameter[3] = new SqlParameter("@receita_despesa", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.receita_despesa;
                // This flag is only a filter: it is sent by both listings but never read back into
                // the object.
                objSqlParameter[4] = new SqlParameter("@flag_apenas_N1_vazio", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.flag_apenas_N1_vazio;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_TIPO_DOCUMENTO_LISTAR", objSqlParameter);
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
                // If the reader was never assigned, there is nothing to close.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }
            return list;
        }

        /// <summary>
        /// Uses the same procedure and filters as ListTipoDocumento and returns the result as a
        /// DataSet on a connection built from StrConnectionString. The using blocks release the
        /// connection, command and adapter even if Fill throws, and Fill opens and closes the
        /// connection itself.
        /// </summary>
        public DataSet ListaTipoDocumento(TipoDocumento objVO)
        {
            DataSet objDS = new DataSet();
            string connectionStrings = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection Conn = new SqlConnection(connectionStrings))
                {
                    using (SqlCommand Cmd = new SqlCommand("PR_TIPO_DOCUMENTO_LISTAR", Conn))
                    {
                        Cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = Cmd;
                            // The two int filters are nullable, so HasValue chooses between the
                            // value and DBNull.Value; the three string filters are compared with
                            // null instead. Either way every parameter is added, as SQL NULL when
                            // unset.
                            if (objVO.cod_tipo_doc.HasValue) da.SelectCommand.Parameters.AddWithValue("@cod_tipo_doc", objVO.cod_tipo_doc);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@cod_tipo_doc", DBNull.Value);
                            if (null != (objVO.dsc_tipo_doc)) da.SelectCommand.Parameters.AddWithValue("@dsc_tipo_doc", objVO.dsc_tipo_doc);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dsc_tipo_doc", DBNull.Value);
                            if (objVO.fk_cod_tipo_doc.HasValue) da.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo_doc", objVO.fk_cod_tipo_doc);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo_doc", DBNull.Value);
                            // AddWithValue infers the type from the string, so receita_despesa
                            // goes as a string-typed parameter here instead of the fixed Char used
                            // in ListTipoDocumento.
                            if (null != (objVO.receita_despesa)) da.SelectCommand.Parameters.AddWithValue("@receita_despesa", objVO.receita_despesa);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@receita_despesa", DBNull.Value);
                            if (null != (objVO.flag_apenas_N1_vazio)) da.SelectCommand.Parameters.AddWithValue("@flag_apenas_N1_vazio", objVO.flag_apenas_N1_vazio);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@flag_apenas_N1_vazio", DBNull.Value);

                            da.Fill(objDS);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDS;
        }

        #region PRIVATE METHOD, BASE FACADE
        /// <summary>
        /// Builds a TipoDocumento from the current row by column name, with UtilitarioDBNull
        /// converting database nulls. reduzida and desc_conta are only read here, so the listing
        /// procedure has to return them even though saving never sends them.
        /// </summary>
        private TipoDocumento PopulateObjectReader(NullableDataReader dr)
        {
            return new TipoDocumento()
            {
                cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tipo_doc"]),
                dsc_tipo_doc = UtilitarioDBNull.Instance.DBNullString(dr["dsc_tipo_doc"]),
                fk_cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_tipo_doc"]),
                receita_despesa = UtilitarioDBNull.Instance.DBNullString(dr["receita_despesa"]),
                fk_cod_plano = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_plano"]),
                reduzida = UtilitarioDBNull.Instance.DBNullString(dr["reduzida"]),
                desc_conta = UtilitarioDBNull.Instance.DBNullString(dr["desc_conta"]),
                cta_cont_prov_debito = UtilitarioDBNull.Instance.DBNullString(dr["cta_cont_prov_debito"]),
                cta_cont_prov_credito = UtilitarioDBNull.Instance.DBNullString(dr["cta_cont_prov_credito"]),
                cta_cont_pagto_debito = UtilitarioDBNull.Instance.DBNullString(dr["cta_cont_pagto_debito"]),
                cta_cont_pagto_credito = UtilitarioDBNull.Instance.DBNullString(dr["cta_cont_pagto_credito"])
            };
        }
        #endregion

        /// <summary>
        /// Sends the nine editable members to PR_TIPO_DOCUMENTO_SALVAR. fk_cod_plano and the four
        /// cta_cont values are saved here but are not listing filters. A scalar 12 would come back
        /// as "12".
        /// </summary>
        public string SalvarTipoDocumento(TipoDocumento objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[9];
                objSqlParameter[0] = new SqlParameter("@cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_tipo_doc;
                objSqlParameter[1] = new SqlParameter("@dsc_tipo_doc", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_tipo_doc;
                objSqlParameter[2] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_tipo_doc;
                objSqlParameter[3] = new SqlParameter("@receita_despesa", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.receita_despesa;
                objSqlParameter[4] = new SqlParameter("@fk_cod_plano", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_plano;
                objSqlParameter[5] = new SqlParameter("@cta_cont_prov_debito", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.cta_cont_prov_debito;
                objSqlParameter[6] = new SqlParameter("@cta_cont_prov_credito", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.cta_cont_prov_credito;
                objSqlParameter[7] = new SqlParameter("@cta_cont_pagto_debito", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.cta_cont_pagto_debito;
                objSqlParameter[8] = new SqlParameter("@cta_cont_pagto_credito", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.cta_cont_pagto_credito;

                object ret = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_TIPO_DOCUMENTO_SALVAR", objSqlParameter);
                // A null from the executor is passed on as null, so callers have to handle both a
                // string and null.
                return ret != null ? ret.ToString() : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by cod_tipo_doc alone. Unlike ExcluirSubCentroCusto, it returns the procedure's
        /// scalar as a string or null, so the caller decides what that value means.
        /// </summary>
        public string ExcluirTipoDocumento(TipoDocumento objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_tipo_doc;

                object ret = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_TIPO_DOCUMENTO_EXCLUIR", objSqlParameter);

                return ret != null ? ret.ToString() : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
