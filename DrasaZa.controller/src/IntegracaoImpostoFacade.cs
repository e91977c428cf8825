/*
 * Reads and saves one company's accounting-account setup for withheld taxes and for fines and
 * interest, through the PR_INTEGRACAO_IMPOSTO_LISTA and PR_INTEGRACAO_IMPOSTO_SALVAR stored
 * procedures. Listing sends an id and a company filter, opens a reader, and turns each row into an
 * IntegracaoImposto through PopulateObjectReader. Saving sends the account fields and the two user
 * names, but not the two dates, and returns the procedure's scalar result as text. Callers reach
 * the single shared object through Instance, and each method builds its own parameter array and
 * reader locally, so no state passes from one call to the next.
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
    /// Facade for each company's posting accounts. It holds credit and debit accounts for withheld
    /// taxes, split into the serv_pre and serv_tom sets, plus accounts for fines and interest on
    /// payables and receivables.
    /// </summary>
    public class IntegracaoImpostoFacade
    {
        // instancia em memória da fachada
        private static readonly IntegracaoImpostoFacade objIntegracaoImpostoFacade = new IntegracaoImpostoFacade();
        /// <summary>
        /// Each method declares a local array with this same name, and that local hides this field
        /// inside the method.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// This field belongs to the single shared instance, like objSqlParameter.
        /// </summary>
        private NullableDataReader dr;

        /// <summary>
        /// Because the constructor is private, Instance is the only way in. The static readonly
        /// field above is therefore the one object that every caller shares.
        /// </summary>
        private IntegracaoImpostoFacade()
        { }

        public static IntegracaoImpostoFacade Instance
        { get { return objIntegracaoImpostoFacade; } }

        /// <summary>
        /// Returns one IntegracaoImposto per row that the listing procedure yields for the given id
        /// and company. The procedure decides how an unset id or company affects which rows match.
        /// </summary>
        public List<IntegracaoImposto> ListIntegracaoImposto(IntegracaoImposto objVO)
        {
            List<IntegracaoImposto> lista = new List<IntegracaoImposto>();
            // The reader is declared before the try so that finally can see it. It stays null if
            // ExecuteReader throws, which is why finally checks for null before closing.
            NullableDataReader dr = null;
            try
            {
                // The list is filtered by record id and by company.
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                // The filters go in as typed Int parameters, in this order: id first, then
                // company.
                objSqlParameter[0] = new SqlParameter("@id_integ_imposto", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_integ_imposto;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                // Unlike the save method, this call passes no connection. The reader helper
                // supplies its own, and the finally block closes the reader.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_INTEGRACAO_IMPOSTO_LISTA", objSqlParameter);
                // One object is built per row, and an empty result gives an empty list.
                while (dr.Read())
                    lista.Add(PopulateObjectReader(dr));
            }
            catch (Exception ex)
            { throw ex; }
            finally
            {
                // Close and Dispose run whether the loop finishes or a row mapping throws. A
                // partly filled list is discarded in that case, because the exception propagates.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }
            // The list is returned only after finally has closed the reader, so callers never hold
            // an open reader.
            return lista;
        }

        /// <summary>
        /// Maps one row by column name. The fields above the try blocks are required: a missing
        /// column there throws out of the whole listing.
        /// </summary>
        private IntegracaoImposto PopulateObjectReader(NullableDataReader dr)
        {
            // The object is filled by separate assignments rather than an initializer, so the
            // optional columns further down can be set one at a time inside their own try blocks.
            IntegracaoImposto vo = new IntegracaoImposto();                        
            // The id uses DBNullInt1 and fk_cod_emp uses DBNullInt, matching their property types.
            vo.id_integ_imposto = UtilitarioDBNull.Instance.DBNullInt1(dr["id_integ_imposto"]);
            vo.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            // Twelve serv_pre columns follow: a credit account and a debit account for each of
            // pis, cofins, irpj, csll, inss and iss. Each is mapped through DBNullString.
            vo.pis_ret_cc_credito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["pis_ret_cc_credito_serv_pre"]);
            vo.pis_ret_cc_debito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["pis_ret_cc_debito_serv_pre"]);
            vo.cofins_ret_cc_credito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["cofins_ret_cc_credito_serv_pre"]);
            vo.cofins_ret_cc_debito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["cofins_ret_cc_debito_serv_pre"]);
            vo.irpj_ret_cc_credito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["irpj_ret_cc_credito_serv_pre"]);
            vo.irpj_ret_cc_debito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["irpj_ret_cc_debito_serv_pre"]);
            vo.csll_ret_cc_credito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["csll_ret_cc_credito_serv_pre"]);
            vo.csll_ret_cc_debito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["csll_ret_cc_debito_serv_pre"]);
            vo.inss_ret_cc_credito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["inss_ret_cc_credito_serv_pre"]);
            vo.inss_ret_cc_debito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["inss_ret_cc_debito_serv_pre"]);
            vo.iss_ret_cc_credito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["iss_ret_cc_credito_serv_pre"]);
            vo.iss_ret_cc_debito_serv_pre = UtilitarioDBNull.Instance.DBNullString(dr["iss_ret_cc_debito_serv_pre"]);
            // The twelve serv_tom columns use the same credit and debit pattern for pis, cofins,
            // irrf, csll, inss and iss.
            vo.pis_ret_cc_credito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["pis_ret_cc_credito_serv_tom"]);
            vo.pis_ret_cc_debito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["pis_ret_cc_debito_serv_tom"]);
            vo.cofins_ret_cc_credito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["cofins_ret_cc_credito_serv_tom"]);
            vo.cofins_ret_cc_debito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["cofins_ret_cc_debito_serv_tom"]);
            // The serv_tom set reads irrf where the serv_pre set reads irpj, so the two lists are
            // not symmetric.
            vo.irrf_ret_cc_credito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["irrf_ret_cc_credito_serv_tom"]);
            vo.irrf_ret_cc_debito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["irrf_ret_cc_debito_serv_tom"]);
            vo.csll_ret_cc_credito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["csll_ret_cc_credito_serv_tom"]);
            vo.csll_ret_cc_debito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["csll_ret_cc_debito_serv_tom"]);
            vo.inss_ret_cc_credito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["inss_ret_cc_credito_serv_tom"]);
            vo.inss_ret_cc_debito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["inss_ret_cc_debito_serv_tom"]);
            vo.iss_ret_cc_credito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["iss_ret_cc_credito_serv_tom"]);
            vo.iss_ret_cc_debito_serv_tom = UtilitarioDBNull.Instance.DBNullString(dr["iss_ret_cc_debito_serv_tom"]);
            // The audit columns come after both tax sets. Unlike the last four fields, they sit
            // outside any try block.
            vo.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            vo.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            vo.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            vo.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);

            // Each fine and interest column is read in its own try block. A result set without one
            // of these columns still yields the object, with that field left at its default, and
            // the other three are still read.
            try
            { vo.multa_juros_cc_credito_ctas_pagar = UtilitarioDBNull.Instance.DBNullString(dr["multa_juros_cc_credito_ctas_pagar"]); }
            catch { }
            // These catch blocks are empty and catch every exception, not only a missing column. A
            // value that DBNullString fails to convert is therefore also skipped silently, and its
            // field keeps the default it had after construction.
            try 
            { vo.multa_juros_cc_debito_ctas_pagar = UtilitarioDBNull.Instance.DBNullString(dr["multa_juros_cc_debito_ctas_pagar"]); }
            catch { }            
            try 
            { vo.multa_juros_cc_credito_ctas_receber = UtilitarioDBNull.Instance.DBNullString(dr["multa_juros_cc_credito_ctas_receber"]); }
            catch { }
            try 
            { vo.multa_juros_cc_debito_ctas_receber = UtilitarioDBNull.Instance.DBNullString(dr["multa_juros_cc_debito_ctas_receber"]); }
            catch { }

            // The returned object may lack any of the four fine and interest fields, but it is
            // never null.
            return vo;
        }

        /// <summary>
        /// Inserts or updates the account setup through PR_INTEGRACAO_IMPOSTO_SALVAR, and returns
        /// the scalar result as text or null.
        /// </summary>
        public string SalvarIntegracaoImposto(IntegracaoImposto objVO)
        {
            // The array holds 2 key fields, 12 serv_pre accounts, 12 serv_tom accounts, 2 user
            // names and 4 fine and interest accounts, so 2 + 12 + 12 + 2 + 4 = 32. Adding a field
            // means raising the size and appending a new index.
            try
            {
                // There are thirty-two parameters, and their indexes run in the same order as the
                // fields are read back.
                SqlParameter[] objSqlParameter = new SqlParameter[32];
                // The id and the company go as Int. Every account and user field below goes as
                // VarChar with no explicit Size, so each length comes from the value being sent.
                objSqlParameter[0] = new SqlParameter("@id_integ_imposto", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_integ_imposto;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                // Indexes 2 to 13 carry the serv_pre accounts, in the same tax order that
                // PopulateObjectReader reads them.
                objSqlParameter[2] = new SqlParameter("@pis_ret_cc_credito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.pis_ret_cc_credito_serv_pre;
                objSqlParameter[3] = new SqlParameter("@pis_ret_cc_debito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.pis_ret_cc_debito_serv_pre;
                objSqlParameter[4] = new SqlParameter("@cofins_ret_cc_credito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.cofins_ret_cc_credito_serv_pre;
                objSqlParameter[5] = new SqlParameter("@cofins_ret_cc_debito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.cofins_ret_cc_debito_serv_pre;
                objSqlParameter[6] = new SqlParameter("@irpj_ret_cc_credito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.irpj_ret_cc_credito_serv_pre;
                objSqlParameter[7] = new SqlParameter("@irpj_ret_cc_debito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.irpj_ret_cc_debito_serv_pre;
                objSqlParameter[8] = new SqlParameter("@csll_ret_cc_credito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.csll_ret_cc_credito_serv_pre;
                objSqlParameter[9] = new SqlParameter("@csll_ret_cc_debito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.csll_ret_cc_debito_serv_pre;
                objSqlParameter[10] = new SqlParameter("@inss_ret_cc_credito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.inss_ret_cc_credito_serv_pre;
                objSqlParameter[11] = new SqlParameter("@inss_ret_cc_debito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.inss_ret_cc_debito_serv_pre;
                objSqlParameter[12] = new SqlParameter("@iss_ret_cc_credito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.iss_ret_cc_credito_serv_pre;
                objSqlParameter[13] = new SqlParameter("@iss_ret_cc_debito_serv_pre", System.Data.SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.iss_ret_cc_debito_serv_pre;
                // Indexes 14 to 25 carry the serv_tom accounts. Indexes 18 and 19 are the irrf
                // pair, where the serv_pre block has irpj.
                objSqlParameter[14] = new SqlParameter("@pis_ret_cc_credito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.pis_ret_cc_credito_serv_tom;
                objSqlParameter[15] = new SqlParameter("@pis_ret_cc_debito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.pis_ret_cc_debito_serv_tom;
                objSqlParameter[16] = new SqlParameter("@cofins_ret_cc_credito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.cofins_ret_cc_credito_serv_tom;
                objSqlParameter[17] = new SqlParameter("@cofins_ret_cc_debito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.cofins_ret_cc_debito_serv_tom;
                objSqlParameter[18] = new SqlParameter("@irrf_ret_cc_credito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.irrf_ret_cc_credito_serv_tom;
                objSqlParameter[19] = new SqlParameter("@irrf_ret_cc_debito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.irrf_ret_cc_debito_serv_tom;
                objSqlParameter[20] = new SqlParameter("@csll_ret_cc_credito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.csll_ret_cc_credito_serv_tom;
                objSqlParameter[21] = new SqlParameter("@csll_ret_cc_debito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.csll_ret_cc_debito_serv_tom;
                objSqlParameter[22] = new SqlParameter("@inss_ret_cc_credito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.inss_ret_cc_credito_serv_tom;
                objSqlParameter[23] = new SqlParameter("@inss_ret_cc_debito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.inss_ret_cc_debito_serv_tom;
                objSqlParameter[24] = new SqlParameter("@iss_ret_cc_credito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.iss_ret_cc_credito_serv_tom;
                objSqlParameter[25] = new SqlParameter("@iss_ret_cc_debito_serv_tom", System.Data.SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.iss_ret_cc_debito_serv_tom;
                // Only the user names are sent. dt_criacao and dt_alteracao are read back but
                // never passed in.
                objSqlParameter[26] = new SqlParameter("@criado_por", System.Data.SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.criado_por;
                objSqlParameter[27] = new SqlParameter("@alterado_por", System.Data.SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.alterado_por;
                // The fine and interest accounts are always sent, even though reading them back
                // tolerates their absence.
                objSqlParameter[28] = new SqlParameter("@multa_juros_cc_credito_ctas_pagar", System.Data.SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.multa_juros_cc_credito_ctas_pagar;
                // Indexes 28 to 31 close the array in this order: credit, then debit for payables,
                // then credit, then debit for receivables.
                objSqlParameter[29] = new SqlParameter("@multa_juros_cc_debito_ctas_pagar", System.Data.SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.multa_juros_cc_debito_ctas_pagar;
                objSqlParameter[30] = new SqlParameter("@multa_juros_cc_credito_ctas_receber", System.Data.SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.multa_juros_cc_credito_ctas_receber;
                objSqlParameter[31] = new SqlParameter("@multa_juros_cc_debito_ctas_receber", System.Data.SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.multa_juros_cc_debito_ctas_receber;


                // ExecuteScalar returns the first column of the first row that the procedure
                // produces.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_INTEGRACAO_IMPOSTO_SALVAR", objSqlParameter);
                // A null result comes back to the caller as null. Any other object, whatever its
                // type, is turned into text with ToString, so callers must parse it if they need a
                // number.
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                return null;
            }
            catch (Exception ex)
            { throw ex; }
        }
    }
}
