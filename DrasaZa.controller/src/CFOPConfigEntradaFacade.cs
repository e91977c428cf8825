/*
 * Reads, saves and deletes CFOP entry configuration rows through stored procedures, behind one
 * shared instance reached through Instance. ListCFOPConfigEntrada and ListaCFOPConfigEntrada send
 * the same four filters to PR_CFOP_CONFIG_ENTRADA_LISTAR. The first streams rows through a reader
 * and maps each one with PopulateObjectReader; the second returns the raw result as a DataSet.
 * Salvar and Excluir call their own procedures through DataExecuteScalar and return the first
 * value as text, or null. ListaCFOPConfigEntrada, Salvar and Excluir reassign the objSqlParameter
 * field on every call, so they share that slot on the singleton, while ListCFOPConfigEntrada
 * builds a local array.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.controller
{
    public class CFOPConfigEntradaFacade
    {
        /// <summary>
        /// Created once when the type is initialised. Together with the private constructor, this
        /// means every caller gets this same object through Instance.
        /// </summary>
        static readonly CFOPConfigEntradaFacade objCFOPConfigEntradaFacade = new CFOPConfigEntradaFacade();
        /// <summary>
        /// ListaCFOPConfigEntrada, Salvar and Excluir each fill this with a new array and pass it
        /// on within the same call.
        /// </summary>
        SqlParameter[] objSqlParameter;
        /// <summary>
        /// ListCFOPConfigEntrada declares its own dr, and PopulateObjectReader takes dr as a
        /// parameter, so inside those methods this field is hidden.
        /// </summary>
        NullableDataReader dr;

        /// <summary>
        /// Private, so Instance is the only way to get the facade.
        /// </summary>
        private CFOPConfigEntradaFacade() { }

        public static CFOPConfigEntradaFacade Instance
        {
            get
            {
                return objCFOPConfigEntradaFacade;
            }
        }

        /// <summary>
        /// Returns one CFOPConfigEntrada per row of PR_CFOP_CONFIG_ENTRADA_LISTAR, filtered by
        /// fk_cod_emp, fk_cod_tipo, uf_iva and fk_adm_cli. An empty result gives an empty list, not
        /// null.
        /// </summary>
        public List<CFOPConfigEntrada> ListCFOPConfigEntrada(CFOPConfigEntrada objVO)
        {
            List<CFOPConfigEntrada> listObjCFOPConfigEntrada = new List<CFOPConfigEntrada>();
            // Declared outside try so the finally block can reach it. It stays null if
            // ExecuteReader throws, and the null check in finally handles that case.
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[ 4];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_cod_tipo", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_tipo;
                objSqlParameter[2] = new SqlParameter("@uf_iva", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.uf_iva;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;


                // The parameter names must match the procedure's. ListaCFOPConfigEntrada sends the
                // same four, so both list methods filter the same way.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CFOP_CONFIG_ENTRADA_LISTAR", objSqlParameter);
                // Each row is mapped before Read advances, because PopulateObjectReader reads its
                // columns from the current row.
                while (dr.Read())
                {
                    listObjCFOPConfigEntrada.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether the loop ends normally or throws, so the reader is released even
                // when a row fails to map.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }


            return listObjCFOPConfigEntrada;
        }
 
        /// <summary>
        /// Maps the current reader row to a new object. uf_iva and perc_iva are read without a
        /// guard, so a missing column or a bad value there aborts the whole list. Each later column
        /// sits in its own empty catch, so a failure there leaves only that property as the new
        /// object had it, and the row is still returned.
        /// </summary>
        private CFOPConfigEntrada PopulateObjectReader(NullableDataReader dr) 
        {
            CFOPConfigEntrada configEntrada = new CFOPConfigEntrada();
            // The column is turned into text with ToString before the helper sees it, so a
            // database null arrives as a string. Most of the guarded columns below pass the raw
            // value instead.
            configEntrada.uf_iva = UtilitarioDBNull.Instance.DBNullString(dr["uf_iva"].ToString());
            configEntrada.perc_iva = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iva"].ToString());
            try
            {
                // Converted through ToString like the two lines above, but guarded so a failure
                // here does not stop the row.
                configEntrada.perc_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms_st"].ToString());
            }
            catch { }
            try
            {
                configEntrada.fk_cod_tipo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo"]);
            }
            catch { }
            try
            {
                configEntrada.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);
            }
            catch { }
            try
            {
                configEntrada.st_icms = UtilitarioDBNull.Instance.DBNullString(dr["st_icms"]);
            }
            catch { }
            try
            {
                configEntrada.isento_icms = UtilitarioDBNull.Instance.DBNullString(dr["isento_icms"]);
            }
            catch { }
            try
            {
                configEntrada.perc_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms"]);
            }
            catch { }
            try
            {
                configEntrada.st_ipi = UtilitarioDBNull.Instance.DBNullString(dr["st_ipi"]);
            }
            catch { }
            try
            {
                configEntrada.isento_ipi = UtilitarioDBNull.Instance.DBNullString(dr["isento_ipi"]);
            }
            catch { }
            try
            {
                configEntrada.perc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi"]);
            }
            catch { }
            try
            {
                configEntrada.st_pis = UtilitarioDBNull.Instance.DBNullString(dr["st_pis"]);
            }
            catch { }
            try
            {
                configEntrada.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]);
            }
            catch { }
            try
            {
                configEntrada.st_cofins = UtilitarioDBNull.Instance.DBNullString(dr["st_cofins"]);
            }
            catch { }
            try
            {
                configEntrada.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]);
            }
            catch { }
            try
            {
                configEntrada.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            }
            catch { }
            try
            {
                configEntrada.perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]);
            }
            catch { }
            try
            {
                // Uses DBNullInt1, unlike fk_cod_tipo and fk_cod_emp, which use DBNullInt. The
                // other facades read fk_adm_cli with the same DBNullInt1 helper.
                configEntrada.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            }
            catch { }

            return configEntrada;

        }

        /// <summary>
        /// Runs the same procedure with the same four filters as ListCFOPConfigEntrada, but returns
        /// the rows unmapped in a DataSet. Column names therefore come straight from the procedure,
        /// and none of PopulateObjectReader's per-column guards apply.
        /// </summary>
        public DataSet ListaCFOPConfigEntrada(CFOPConfigEntrada objVO)
        {

            DataSet ds = new DataSet();
            try
            {
                // Stored in the shared field rather than a local, so the next call to Salvar or
                // Excluir replaces this array.
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_cod_tipo", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_tipo;
                objSqlParameter[2] = new SqlParameter("@uf_iva", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.uf_iva;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;

                string sConnectionString = DataConexao.Instance.StrConnectionString;


                
                // A new connection is built from the configured connection string and handed to
                // DataExecuteCommad.ExecuteDataset. It is not opened here.
                SqlConnection cnTrans = new SqlConnection(sConnectionString);

               
                    ds = DataExecuteCommad.ExecuteDataset(cnTrans, CommandType.StoredProcedure,
                         "PR_CFOP_CONFIG_ENTRADA_LISTAR", objSqlParameter);

                    // The DataSet created at the top is replaced by the one that ExecuteDataset
                    // returns. Any exception from the call is rethrown to the caller.
                    return ds;
               

            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sends the configuration for one fk_cod_tipo in one company to
        /// PR_CFOP_CONFIG_ENTRADA_SALVAR. Returns the first value the call yields as text, or null
        /// when it yields none.
        /// </summary>
        public string Salvar(CFOPConfigEntrada objVO)
        {
            try
            {
                // The 17 parameters are fk_cod_tipo, fk_cod_emp, fourteen relacao_* values and
                // fk_adm_cli. The values come from the relacao_* properties, not from the per-row
                // uf_iva, perc_iva and similar properties that PopulateObjectReader fills, so a
                // caller must set the relacao_* properties before saving. All of them reach the
                // procedure as VarChar, even those paired with numeric columns.
                objSqlParameter = new SqlParameter[ 17];
                objSqlParameter[0] = new SqlParameter("@fk_cod_tipo", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_tipo;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@relacao_uf_iva", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_uf_iva;
                objSqlParameter[3] = new SqlParameter("@relacao_perc_iva", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_perc_iva;
                objSqlParameter[4] = new SqlParameter("@relacao_perc_icms_st", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_perc_icms_st;
                objSqlParameter[5] = new SqlParameter("@relacao_st_icms", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_st_icms;
                objSqlParameter[6] = new SqlParameter("@relacao_isento_icms", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_isento_icms;
                objSqlParameter[7] = new SqlParameter("@relacao_perc_icms", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_perc_icms;
                objSqlParameter[8] = new SqlParameter("@relacao_st_ipi", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.relacao_st_ipi;
                objSqlParameter[9] = new SqlParameter("@relacao_isento_ipi", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.relacao_isento_ipi;
                objSqlParameter[10] = new SqlParameter("@relacao_perc_ipi", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.relacao_perc_ipi;
                objSqlParameter[11] = new SqlParameter("@relacao_st_pis", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.relacao_st_pis;
                objSqlParameter[12] = new SqlParameter("@relacao_perc_pis", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.relacao_perc_pis;
                objSqlParameter[13] = new SqlParameter("@relacao_st_cofins", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.relacao_st_cofins;
                objSqlParameter[14] = new SqlParameter("@relacao_perc_cofins", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.relacao_perc_cofins;
                objSqlParameter[15] = new SqlParameter("@relacao_perc_red_bc", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.relacao_perc_red_bc;
                objSqlParameter[16] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[16].Value = objVO.fk_adm_cli;

                // obterConnection supplies the connection for the scalar call. The procedure name
                // is passed without a CommandType, unlike the reader and DataSet calls.
                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CFOP_CONFIG_ENTRADA_SALVAR", objSqlParameter);
                // A null result is returned as null; any other value is returned through ToString.
                if (obj != null)
                    return obj.ToString();

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the entry configuration lines of a CFOP (fk_cod_tipo) in the company; returns the procedure's first value as text, or null.
        /// </summary>
        public string Excluir(CFOPConfigEntrada objVO)
        {
            try
            {
                // No uf_iva is sent, unlike the list filters, so from here the delete cannot be
                // narrowed below fk_cod_tipo, fk_cod_emp and fk_adm_cli.
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_tipo", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_tipo;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CFOP_CONFIG_ENTRADA_EXCLUIR", objSqlParameter);
                if (objRetorno != null)
                    return objRetorno.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
