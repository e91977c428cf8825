/*
 * Reads, saves and deletes supplier entry settings (CFOP code plus ICMS, IPI, PIS and COFINS rates
 * and codes) through stored procedures, each method filling its own SqlParameter array from a
 * CFOPFornecedorConfigEntrada value object. ListCFOPConfigEntrada streams rows from
 * DataExecuteNullableReader and turns each into an object with PopulateObjectReader.
 * ListaCFOPConfigEntrada calls the same listing procedure with a different filter and returns a
 * raw DataSet. Salvar and Excluir go through DataExecuteScalar and return the procedure's single
 * value as text, or null. Callers reach every method through the static Instance, and no method
 * needs another to have run first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Single shared instance; each call keeps its parameters and reader in locals, so overlapping
    /// calls through Instance do not share them.
    /// </summary>
    public class CFOPFornecedorConfigEntradaFacade
    {
        // CLASS VARIABLES:
        private static readonly CFOPFornecedorConfigEntradaFacade objCFOPFornecedorConfigEntradaFacade = new CFOPFornecedorConfigEntradaFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        // CLASS PROPERTIES:
        public static CFOPFornecedorConfigEntradaFacade Instance
        {
            get
            {
                return objCFOPFornecedorConfigEntradaFacade;
            }
        }

        // CLASS CONSTRUCTORS:
        private CFOPFornecedorConfigEntradaFacade()
        {
        }

        #region Metodos
        /// <summary>
        /// Filters by five objVO properties (fk_cod_emp, fk_cod_forn, fk_cod_tipo, uf_iva,
        /// fk_adm_cli) and returns one mapped object per row; when no row matches, the list comes
        /// back empty rather than null.
        /// </summary>
        public List<CFOPFornecedorConfigEntrada> ListCFOPConfigEntrada(CFOPFornecedorConfigEntrada objVO)
        {
            List<CFOPFornecedorConfigEntrada> objCFOPConfigEntrada = new List<CFOPFornecedorConfigEntrada>();
            NullableDataReader dr = null;
            try
            {
                // A new array is built on each call; with a stored procedure command the values
                // bind by parameter name, so the array order does not matter.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@fk_cod_tipo", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_tipo;

                objSqlParameter[3] = new SqlParameter("@uf_iva", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.uf_iva;

                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                // DataExecuteNullableReader is given no connection here, whereas Salvar and
                // Excluir pass DataConexao.Instance.obterConnection() explicitly.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CFOP_FORN_CONFIG_ENTRADA_LISTAR", objSqlParameter);

                // Each row is mapped while the reader is still open, so the list is complete
                // before the finally block closes the reader.
                while (dr.Read())
                {
                    objCFOPConfigEntrada.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in the query or in mapping a row, reaches the caller, and
                // the partly filled list is discarded.
                throw ex;
            }
            finally
            {
                // Closing happens in finally so the reader is released when mapping a row throws;
                // a failed ExecuteReader leaves dr null and nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return objCFOPConfigEntrada;
        }

        /// <summary>
        /// Maps one reader row. fk_cod_forn, uf_iva and perc_iva are read outside any try block, so
        /// a failure on one of them aborts the whole ListCFOPConfigEntrada call. Every later column
        /// has its own empty catch: if reading or converting it throws, that property keeps the
        /// value the CFOPFornecedorConfigEntrada constructor gave it, and mapping moves on to the
        /// next column.
        /// </summary>
        private CFOPFornecedorConfigEntrada PopulateObjectReader(NullableDataReader dr)
        {
            CFOPFornecedorConfigEntrada objCFOPConfigEntrada = new CFOPFornecedorConfigEntrada();
            // The first four columns pass through ToString() before conversion, so the DBNull
            // helpers receive text; the later ones receive the raw column value.
            objCFOPConfigEntrada.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"].ToString());
            objCFOPConfigEntrada.uf_iva = UtilitarioDBNull.Instance.DBNullString(dr["uf_iva"].ToString());
            objCFOPConfigEntrada.perc_iva = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iva"].ToString());
            try
            {
                objCFOPConfigEntrada.perc_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms_st"].ToString());
            }
            catch { }
            try
            {
                objCFOPConfigEntrada.fk_cod_tipo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo"]);
            }
            catch { }
            try { objCFOPConfigEntrada.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]); }
            catch{}
            try { objCFOPConfigEntrada.st_icms = UtilitarioDBNull.Instance.DBNullString(dr["st_icms"]); }
            catch { }
            try { objCFOPConfigEntrada.isento_icms = UtilitarioDBNull.Instance.DBNullString(dr["isento_icms"]); }
            catch { }
            try { objCFOPConfigEntrada.perc_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms"]); }
            catch { }
            try { objCFOPConfigEntrada.st_ipi = UtilitarioDBNull.Instance.DBNullString(dr["st_ipi"]); }
            catch { }
            try { objCFOPConfigEntrada.isento_ipi = UtilitarioDBNull.Instance.DBNullString(dr["isento_ipi"]); }
            catch { }
            try { objCFOPConfigEntrada.perc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi"]); }
            catch { }
            try { objCFOPConfigEntrada.st_pis = UtilitarioDBNull.Instance.DBNullString(dr["st_pis"]); }
            catch { }
            try { objCFOPConfigEntrada.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]); }
            catch { }
            try { objCFOPConfigEntrada.st_cofins = UtilitarioDBNull.Instance.DBNullString(dr["st_cofins"]); }
            catch { }
            try { objCFOPConfigEntrada.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]); }
            catch { }
            try { objCFOPConfigEntrada.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]); }
            catch { }
            try { objCFOPConfigEntrada.perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]); }
            catch { }
            // fk_adm_cli goes through DBNullInt1 instead of DBNullInt, the same helper the
            // ControleTransporteResiduos mapper uses for numr_controle and veiculo.
            try { objCFOPConfigEntrada.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]); }
            catch { }
            return objCFOPConfigEntrada;
        }
        public DataSet ListaCFOPConfigEntrada(CFOPFornecedorConfigEntrada objVO)
        {
            DataSet ds = new DataSet();
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@cod_cfop", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.cod_cfop;

                objSqlParameter[3] = new SqlParameter("@uf_iva", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.uf_iva;

                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                // A new SqlConnection is built from DataConexao's connection string on every call
                // and handed to DataExecuteCommad.ExecuteDataset.
                string strConnectionString = DataConexao.Instance.StrConnectionString;
                SqlConnection cn = new SqlConnection(strConnectionString);

                ds = DataExecuteCommad.ExecuteDataset(cn, CommandType.StoredProcedure, "PR_CFOP_FORN_CONFIG_ENTRADA_LISTAR", objSqlParameter);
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
        /// Saves a supplier's entry configuration in one call. Apart from the keys fk_cod_forn,
        /// fk_cod_emp and fk_adm_cli, all 15 values are sent as VarChar from objVO's relacao_
        /// properties, not from the single-value fields that PopulateObjectReader fills.
        /// </summary>
        public string Salvar(CFOPFornecedorConfigEntrada objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[18];

                objSqlParameter[0] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_forn;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@relacao_uf_iva", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_uf_iva;

                objSqlParameter[3] = new SqlParameter("@relacao_cfop", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_cfop;

                objSqlParameter[4] = new SqlParameter("@relacao_perc_iva", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_perc_iva;

                objSqlParameter[5] = new SqlParameter("@relacao_perc_icms_st", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_perc_icms_st;

                objSqlParameter[6] = new SqlParameter("@relacao_st_icms", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_st_icms;
                
                objSqlParameter[7] = new SqlParameter("@relacao_isento_icms", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_isento_icms;

                objSqlParameter[8] = new SqlParameter("@relacao_perc_icms", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.relacao_perc_icms;

                objSqlParameter[9] = new SqlParameter("@relacao_st_ipi", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.relacao_st_ipi;

                objSqlParameter[10] = new SqlParameter("@relacao_isento_ipi", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.relacao_isento_ipi;

                objSqlParameter[11] = new SqlParameter("@relacao_perc_ipi", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.relacao_perc_ipi;

                objSqlParameter[12] = new SqlParameter("@relacao_st_pis", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.relacao_st_pis;

                objSqlParameter[13] = new SqlParameter("@relacao_perc_pis", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.relacao_perc_pis;

                objSqlParameter[14] = new SqlParameter("@relacao_st_cofins", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.relacao_st_cofins;

                objSqlParameter[15] = new SqlParameter("@relacao_perc_cofins", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.relacao_perc_cofins;

                objSqlParameter[16] = new SqlParameter("@relacao_perc_red_bc", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.relacao_perc_red_bc;

                objSqlParameter[17] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[17].Value = objVO.fk_adm_cli;

                object cod = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CFOP_FORN_CONFIG_ENTRADA_SALVAR", objSqlParameter);

                // The single value the procedure returns is handed back as text, for example a
                // returned 42 becomes "42"; a null from ExecuteScalar becomes a null string.
                if (cod != null)
                {
                    return cod.ToString();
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

        #endregion

        /// <summary>
        /// Deletes the entry configuration lines of a supplier (fk_cod_forn) in the company; returns the procedure's first value as text, or null.
        /// </summary>
        public string Excluir(CFOPFornecedorConfigEntrada objVO)
        {
            try
            {
                // Only the three key values are sent and every other property of objVO is ignored,
                // so the procedure alone decides which rows match.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_forn;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CFOP_FORN_CONFIG_ENTRADA_EXCLUIR", objSqlParameter);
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
