/*
 * Handles NCM records in the database through stored procedures. ListaNcm opens its own
 * SqlConnection from DataConexao's connection string and fills a DataSet through a SqlDataAdapter.
 * Salvar, ExcluirNcm, ImportarDadosIBPT and AtualizarTabelaMdicNCM each pass a connection from
 * DataConexao.obterConnection and a parameter array to DataExecuteScalar. PopulateObjectRow maps
 * one DataRow with NCM columns to a business.Ncm and tolerates rows that lack the optional
 * columns. Every call goes through the single instance exposed by Instance, and each method keeps
 * its working data in locals, so no call here depends on an earlier one.
 */
using DrasaZa.data;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.controller
{
    public class NcmFacade
    {
        #region Singleton
        private static readonly NcmFacade objNcmFacade = new NcmFacade();
        /// <summary>
        /// Held on the single shared instance; the methods build their own local arrays instead.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private NcmFacade()
        {
        }

        /// <summary>
        /// The instance is created once during type initialization, and Instance returns that same
        /// object on every call; the private constructor keeps any other instance from being built.
        /// </summary>
        public static NcmFacade Instance
        {
            get
            {
                return objNcmFacade;
            }
        }
        #endregion Singleton

        /// <summary>
        /// Every filter property is always sent, either as its text or as SQL NULL, and the
        /// procedure decides what a NULL filter means; the whole result comes back as a DataSet
        /// rather than as mapped objects.
        /// </summary>
        public DataSet ListaNcm(business.Ncm objVO)
        {
            DataSet ds = new DataSet();
            string strconn = DataConexao.Instance.StrConnectionString;
            try
            {

                // The nested using blocks dispose the adapter, the command and the connection in
                // that order, even when Fill throws; the connection is never opened here because
                // Fill opens a closed connection itself and closes it again.
                using (SqlConnection _Connection = new SqlConnection(strconn))
                {
                    using (SqlCommand _SqlCommand = new SqlCommand("PR_NCM_LISTA", _Connection))
                    {
                        _SqlCommand.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = _SqlCommand;

                            // The same pattern covers all eight filters: a null property is sent
                            // as DBNull.Value, otherwise its ToString text is sent. AddWithValue
                            // therefore always types the parameter as NVarChar, whatever the
                            // property's own type; for example, a property holding 1 arrives as
                            // "1".
                            if (objVO.cod_ncm != null) { da.SelectCommand.Parameters.AddWithValue("@cod_ncm", objVO.cod_ncm.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@cod_ncm", System.DBNull.Value); }

                            if (objVO.dsc_ncm != null) { da.SelectCommand.Parameters.AddWithValue("@dsc_ncm", objVO.dsc_ncm.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@dsc_ncm", System.DBNull.Value); }

                            if (objVO.cod_produto != null) { da.SelectCommand.Parameters.AddWithValue("@cod_produto", objVO.cod_produto.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@cod_produto", System.DBNull.Value); }

                            if (objVO.nome_grupo != null) { da.SelectCommand.Parameters.AddWithValue("@nome_grupo", objVO.nome_grupo.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@nome_grupo", System.DBNull.Value); }

                            if (objVO.ativo != null) { da.SelectCommand.Parameters.AddWithValue("@ativo", objVO.ativo.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@ativo", System.DBNull.Value); }

                            if (objVO.ncm_secao != null) { da.SelectCommand.Parameters.AddWithValue("@ncm_secao", objVO.ncm_secao.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@ncm_secao", System.DBNull.Value); }

                            if (objVO.ncm_nota_secao != null) { da.SelectCommand.Parameters.AddWithValue("@ncm_nota_secao", objVO.ncm_nota_secao.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@ncm_nota_secao", System.DBNull.Value); }

                            if (objVO.listar_grupos != null) { da.SelectCommand.Parameters.AddWithValue("@listar_grupos", objVO.listar_grupos.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@listar_grupos", System.DBNull.Value); }

                            // Fill adds one table for each result set the procedure returns; a
                            // query that matches nothing leaves a table with no rows rather than
                            // failing.
                            da.Fill(ds);
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
            // ds is created before the try, so the method never returns null; an exception leaves
            // through the catch and never reaches this line.
            return ds;
        }

        /// <summary>
        /// cod_ncm and dsc_ncm are read without a guard, so a row that lacks either column makes
        /// the indexer throw. The four later columns sit in empty catch blocks, so a missing column
        /// or a failed conversion leaves that property at the value new business.Ncm() gave it.
        /// </summary>
        public business.Ncm PopulateObjectRow(DataRow dr)
        {
            business.Ncm ReturnValue = new business.Ncm();
            ReturnValue.cod_ncm = UtilitarioDBNull.Instance.DBNullString(dr["cod_ncm"]);
            ReturnValue.dsc_ncm = UtilitarioDBNull.Instance.DBNullString(dr["dsc_ncm"]);
            try { ReturnValue.aliq_nac = UtilitarioDBNull.Instance.DBNullDouble(dr["aliq_nac"]); }
            catch { }
            try { ReturnValue.aliq_imp = UtilitarioDBNull.Instance.DBNullDouble(dr["aliq_imp"]); }
            catch { }
            try { ReturnValue.ativo = UtilitarioDBNull.Instance.DBNullString(dr["ativo"]); }
            catch { }
            try { ReturnValue.cest = UtilitarioDBNull.Instance.DBNullString(dr["cest"]); }
            catch { }

            return ReturnValue;

        }

        public string Salvar(business.Ncm objVO)
        {
            try
            {
                // The array length must equal the highest index used plus one; adding a parameter
                // means raising 31, otherwise the new assignment throws IndexOutOfRangeException.
                SqlParameter[] objSqlParameter = new SqlParameter[31];
                // Indexes 0 to 30 each carry one property of objVO under the matching @ name.
                // aliq_nac and aliq_imp go as Decimal, fk_cod_emp and fk_adm_cli as Int, and
                // cod_ncm, ativo, cest and atu_geral as Char. dsc_ncm and every relacao_ field go
                // as VarChar.
                objSqlParameter[0] = new SqlParameter("@cod_ncm", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.cod_ncm;
                objSqlParameter[1] = new SqlParameter("@dsc_ncm", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_ncm;
                objSqlParameter[2] = new SqlParameter("@aliq_nac", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.aliq_nac;
                objSqlParameter[3] = new SqlParameter("@aliq_imp", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.aliq_imp;
                objSqlParameter[4] = new SqlParameter("@relacao_uf_iva", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_uf_iva;
                objSqlParameter[5] = new SqlParameter("@relacao_perc_iva", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_perc_iva;
                objSqlParameter[6] = new SqlParameter("@relacao_perc_icms_st", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_perc_icms_st;
                objSqlParameter[7] = new SqlParameter("@relacao_fk_cod_tipo", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_fk_cod_tipo;
                objSqlParameter[8] = new SqlParameter("@relacao_st_icms", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.relacao_st_icms;
                objSqlParameter[9] = new SqlParameter("@relacao_isento_icms", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.relacao_isento_icms;
                objSqlParameter[10] = new SqlParameter("@relacao_perc_icms", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.relacao_perc_icms;
                objSqlParameter[11] = new SqlParameter("@relacao_st_ipi", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.relacao_st_ipi;
                objSqlParameter[12] = new SqlParameter("@relacao_isento_ipi", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.relacao_isento_ipi;
                objSqlParameter[13] = new SqlParameter("@relacao_perc_ipi", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.relacao_perc_ipi;
                objSqlParameter[14] = new SqlParameter("@relacao_st_pis", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.relacao_st_pis;
                objSqlParameter[15] = new SqlParameter("@relacao_perc_pis", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.relacao_perc_pis;
                objSqlParameter[16] = new SqlParameter("@relacao_st_cofins", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.relacao_st_cofins;
                objSqlParameter[17] = new SqlParameter("@relacao_perc_cofins", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.relacao_perc_cofins;
                objSqlParameter[18] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[18].Value = objVO.fk_cod_emp;
                objSqlParameter[19] = new SqlParameter("@relacao_perc_red_bc", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.relacao_perc_red_bc;
                objSqlParameter[20] = new SqlParameter("@relacao_simples", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.relacao_simples;
                objSqlParameter[21] = new SqlParameter("@relacao_cnae", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.relacao_cnae;
                objSqlParameter[22] = new SqlParameter("@relacao_perc_carga_media", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.relacao_perc_carga_media;
                objSqlParameter[23] = new SqlParameter("@ativo", SqlDbType.Char);
                objSqlParameter[23].Value = objVO.ativo;
                objSqlParameter[24] = new SqlParameter("@cest", SqlDbType.Char);
                objSqlParameter[24].Value = objVO.cest;
                objSqlParameter[25] = new SqlParameter("@relacao_cest", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.relacao_cest;

                objSqlParameter[26] = new SqlParameter("@relacao_enq_ipi", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.relacao_enq_ipi;

                objSqlParameter[27] = new SqlParameter("@atu_geral", SqlDbType.Char);
                objSqlParameter[27].Value = objVO.atu_geral;

                objSqlParameter[28] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[28].Value = objVO.fk_adm_cli;

                objSqlParameter[29] = new SqlParameter("@relacao_referencia", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.relacao_referencia;

                objSqlParameter[30] = new SqlParameter("@relacao_perc_red_bc_st", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.relacao_perc_red_bc_st;

                // Any non-null value DataExecuteScalar returns becomes its ToString text, so an
                // int 7 becomes "7". If the result is DBNull.Value, the null check passes and the
                // caller gets an empty string, not null.
                object dr = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NCM_SALVAR",objSqlParameter);

                if (dr != null)
                    return dr.ToString();
                else

                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs PR_NCM_ALIQUOTAS_ATUALIZA with no parameters and discards its result, so the caller
        /// learns of a failure only through an exception.
        /// </summary>
        public void ImportarDadosIBPT()
        {
            try
            {
                // An empty array, not null, is passed because the procedure takes no input.
                SqlParameter[] objSqlParameter = new SqlParameter[0];
                object dr = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NCM_ALIQUOTAS_ATUALIZA", objSqlParameter);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same pattern as ImportarDadosIBPT, for PR_NCM_TABELA_MDIC_ATUALIZA: no
        /// input, the result is dropped, and failures surface only as exceptions.
        /// </summary>
        public void AtualizarTabelaMdicNCM() 
        { 
            try 
            { 
                SqlParameter[] objSqlParameter = new SqlParameter[0]; 
                object dr = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NCM_TABELA_MDIC_ATUALIZA", objSqlParameter);            
            } 
            catch (Exception ex) 
                { throw ex; }
        } 

        /// <summary>
        /// Deletes an NCM (cod_ncm) with its lines of the company; returns the procedure's first value as text, or null.
        /// </summary>
        public string ExcluirNcm(business.Ncm objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                // cod_ncm is sent as VarChar here, whereas Salvar sends it as Char.
                objSqlParameter[0] = new SqlParameter("@cod_ncm", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_ncm;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NCM_EXCLUIR", objSqlParameter);
                // As in Salvar, only null is checked, so a DBNull.Value result would come back as
                // an empty string.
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
