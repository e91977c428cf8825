/*
 * Reads tax rows from PR_NCM_IVA_LISTAR using the same eleven filters in two forms. ListIva maps
 * each row into an NcmIva through PopulateObjectReader, while ListaIva returns the unmapped
 * DataSet from DataExecuteCommad.ExecuteDataset. Both methods fill the instance field
 * objSqlParameter immediately before running the procedure. PopulateObjectReader wraps most column
 * reads in empty catches, so a result set that omits those columns still yields an object. A few
 * columns are read unguarded and must be present.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton facade over the tax-rule stored procedure. The parameter array lives in an
    /// instance field of the one shared instance, so two concurrent calls can overwrite each
    /// other's parameters; ListIva keeps its reader in a local.
    /// </summary>
    public class NcmIvaFacade
    {
        /// <summary>
        /// This is the one shared instance returned by Instance. The private constructor blocks any
        /// other from being created.
        /// </summary>
        private static readonly NcmIvaFacade objNcmIva = new NcmIvaFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private NcmIvaFacade()
        {

        }

        public static NcmIvaFacade Instance
        {
            get
            {
                return objNcmIva;
            }
        }

        /// <summary>
        /// Builds the eleven parameters from objVO, assigning each value as it stands. It returns
        /// one NcmIva per row, in result order, or an empty list when the procedure returns
        /// nothing.
        /// </summary>
        public List<NcmIva> ListIva(NcmIva objVO)
        {

            List<NcmIva> lista = new List<NcmIva>();
            NullableDataReader dr = null;
            try
            {
                #region PARAMETROS

                objSqlParameter = new SqlParameter[11];
                objSqlParameter[0] = new SqlParameter("@fk_cod_ncm", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.fk_cod_ncm;

                objSqlParameter[1] = new SqlParameter("@uf_iva", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.uf_iva;

                objSqlParameter[2] = new SqlParameter("@st_icms", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.st_icms;

                objSqlParameter[3] = new SqlParameter("@fk_cod_tipo", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_tipo;

                objSqlParameter[4] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[5] = new SqlParameter("@cod_cfop", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.cod_cfop;

                objSqlParameter[6] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.fk_cod_emp;

                objSqlParameter[7] = new SqlParameter("@simples", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.simples;

                objSqlParameter[8] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_adm_cli;

                objSqlParameter[9] = new SqlParameter("@referencia", SqlDbType.Char);
                objSqlParameter[9].Value = objVO.referencia;

                // flagListaTodos is passed along like any other filter. No code in this file
                // branches on it; its effect is decided inside the procedure.
                objSqlParameter[10] = new SqlParameter("@flagListaTodos", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.flagListaTodos;

                #endregion

                // The reader is kept in a local variable, so the finally block closes only the
                // reader opened by this call.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(
                        CommandType.StoredProcedure,
                        "PR_NCM_IVA_LISTAR",
                        objSqlParameter);

                // Each row is mapped before the reader advances, and the loop ends when Read
                // returns false.
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                // If ExecuteReader throws before assigning dr, dr is still null and there is
                // nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lista;

        }

        /// <summary>
        /// Reads fk_cod_ncm, uf_iva and perc_iva first, then a run of guarded optional columns.
        /// Three unguarded reads, cnae, perc_carga_media and fk_adm_cli, come in the middle of that
        /// run. A result set missing any unguarded column throws out of ListIva. A missing guarded
        /// column only leaves its property unset.
        /// </summary>
        private NcmIva PopulateObjectReader(NullableDataReader dr)
        {
            NcmIva obj = new NcmIva();
            // These three reads call ToString on the column value before conversion, so a DBNull
            // arrives as an empty string instead of DBNull. They sit outside any guard, so a
            // missing column throws here.
            obj.fk_cod_ncm = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_ncm"].ToString());
            obj.uf_iva = UtilitarioDBNull.Instance.DBNullString(dr["uf_iva"].ToString());
            obj.perc_iva = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iva"].ToString());

            #region TRATA EXCEÇÃO DE COLUNA NÃO ENCONTRADA
            //------------------------------------------------
            //CRIADA PARA TRATAR EXCEÇÃO DE COLUNA NÃO ENCONTRADA
            //------------------------------------------------
            try
            {
                // perc_icms_st also goes through ToString. Every later guarded read passes the raw
                // column value instead.
                obj.perc_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms_st"].ToString());
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.fk_cod_tipo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.st_icms = UtilitarioDBNull.Instance.DBNullString(dr["st_icms"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.isento_icms = UtilitarioDBNull.Instance.DBNullString(dr["isento_icms"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.perc_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.st_ipi = UtilitarioDBNull.Instance.DBNullString(dr["st_ipi"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.isento_ipi = UtilitarioDBNull.Instance.DBNullString(dr["isento_ipi"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.perc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.st_pis = UtilitarioDBNull.Instance.DBNullString(dr["st_pis"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.st_cofins = UtilitarioDBNull.Instance.DBNullString(dr["st_cofins"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.simples = UtilitarioDBNull.Instance.DBNullString(dr["simples"]);
            }
            catch (Exception err)
            {
            }

            // These three reads are unguarded. If cnae, perc_carga_media or fk_adm_cli is missing,
            // the exception leaves the method here, and the guarded columns after them are never
            // read.
            obj.cnae = UtilitarioDBNull.Instance.DBNullString(dr["cnae"]);

            obj.perc_carga_media = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_carga_media"]);

            obj.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);

            try
            {
                obj.cenq_ipi = UtilitarioDBNull.Instance.DBNullString(dr["cenq_ipi"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.referencia = UtilitarioDBNull.Instance.DBNullString(dr["referencia"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.cest = UtilitarioDBNull.Instance.DBNullString(dr["cest"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.perc_red_bc_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc_st"]);
            }
            catch (Exception err)
            {
            }

            //------------------------------------------------
            #endregion

            return obj;

        }

        /// <summary>
        /// Runs the same procedure with the same eleven parameters as ListIva but returns the
        /// DataSet instead of mapped objects. No column names are read here, so a result set with
        /// fewer columns raises no error in this method.
        /// </summary>
        public DataSet ListaIva(NcmIva objVO)
        {

            DataSet ds = new DataSet();
            try
            {
                #region PARAMETROS

                objSqlParameter = new SqlParameter[11];
                objSqlParameter[0] = new SqlParameter("@fk_cod_ncm", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.fk_cod_ncm;

                objSqlParameter[1] = new SqlParameter("@uf_iva", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.uf_iva;

                objSqlParameter[2] = new SqlParameter("@st_icms", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.st_icms;

                objSqlParameter[3] = new SqlParameter("@fk_cod_tipo", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_tipo;

                objSqlParameter[4] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[5] = new SqlParameter("@cod_cfop", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.cod_cfop;

                objSqlParameter[6] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.fk_cod_emp;

                objSqlParameter[7] = new SqlParameter("@simples", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.simples;

                objSqlParameter[8] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_adm_cli;

                objSqlParameter[9] = new SqlParameter("@referencia", SqlDbType.Char);
                objSqlParameter[9].Value = objVO.referencia;

                objSqlParameter[10] = new SqlParameter("@flagListaTodos", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.flagListaTodos;

                #endregion

                string strConexao = DataConexao.Instance.StrConnectionString;
                // The new connection is handed to ExecuteDataset together with the parameters.
                // This method neither opens nor disposes it.
                SqlConnection cn = new SqlConnection(strConexao);

                ds = DataExecuteCommad.ExecuteDataset(cn, CommandType.StoredProcedure,
                "PR_NCM_IVA_LISTAR",
                objSqlParameter);

                return ds;

            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
            }

        }
    }
}
