/*
 * Reads and writes goods-receipt records, mostly through stored procedures, and builds one
 * purchases report as a DataSet. Callers reach every method through the shared Instance, and each
 * method copies the fields it needs from a RecebtoMercadoria into SQL parameters before making a
 * single database call. Reads return populated RecebtoMercadoria objects, a single unit price, a
 * DataSet or a yes/no answer. Writes return whatever scalar the procedure produces, converted to a
 * string. No call has to come before another, and no method keeps data between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Data-access facade for goods receipts, exposed through one static instance. Every method
    /// uses its own local parameter array and reader, so no call depends on values left by an
    /// earlier or concurrent call.
    /// </summary>
    public class RecebtoMercadoriaFacade
    {

        #region "Instancia da Classe para ser Singleton"

        /// <summary>
        /// Holds the only instance, created once by the static constructor below and never
        /// replaced.
        /// </summary>
        private static readonly RecebtoMercadoriaFacade objRecebtoMercadoriaFacade;
        /// <summary>
        /// The static constructor runs once, before Instance is first read, so every caller gets
        /// the same object without any locking in this class.
        /// </summary>
        static RecebtoMercadoriaFacade() { objRecebtoMercadoriaFacade = new RecebtoMercadoriaFacade(); }
        private RecebtoMercadoriaFacade() { }
        /// <summary>
        /// With the constructor private, this property is the only way to get a facade.
        /// </summary>
        public static RecebtoMercadoriaFacade Instance { get { return objRecebtoMercadoriaFacade; } }

        #endregion

        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// Runs PR_RECEBTO_MERC_LISTAR with seven filters taken from objVO and turns each returned
        /// row into a RecebtoMercadoria through PopulateObjectReader. If no rows match, the list
        /// comes back empty rather than null.
        /// </summary>
        public List<RecebtoMercadoria> ListRecebtoMercadoria(RecebtoMercadoria objVO)
        {
            List<RecebtoMercadoria> lRecebtoMercadoria = new List<RecebtoMercadoria>();
            NullableDataReader dr = null;

            try
            {
                // The seven slots are filled in the order the filters are declared below. Adding a
                // filter means enlarging this array, or the extra assignment throws
                // IndexOutOfRangeException.
                SqlParameter[] objSqlParameter = new SqlParameter[7];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.id; 

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                
                objSqlParameter[2] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_forn;

                objSqlParameter[3] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.nf;

                objSqlParameter[4] = new SqlParameter("@dt_emiss_ini", SqlDbType.DateTime);
                objSqlParameter[4].Value = objVO.dtEmissaoIni;

                objSqlParameter[5] = new SqlParameter("@dt_emiss_fim", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.dtEmissaoFim;

                objSqlParameter[6] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.status;

                // The procedure name and CommandType.StoredProcedure go together; the helper gets
                // no connection, so connection handling is left to DataExecuteNullableReader.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_RECEBTO_MERC_LISTAR", objSqlParameter);

                // Rows are mapped in the order the procedure returns them, and the list keeps that
                // order.
                while (dr.Read())
                {
                    lRecebtoMercadoria.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                // Runs on success and on failure, so the reader is closed even when Read or
                // PopulateObjectReader throws in the middle of a row.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lRecebtoMercadoria;
        }

        /// <summary>
        /// Copies the current row into a new RecebtoMercadoria, turning each column through
        /// UtilitarioDBNull, so the reader must already be positioned on a row. Apart from the two
        /// guarded blocks at the end, a missing column makes the whole call throw back into
        /// ListRecebtoMercadoria.
        /// </summary>
        private RecebtoMercadoria PopulateObjectReader(NullableDataReader dr)
        {
            RecebtoMercadoria objRecebtoMercadoria = new RecebtoMercadoria();
            objRecebtoMercadoria.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            objRecebtoMercadoria.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objRecebtoMercadoria.nf = UtilitarioDBNull.Instance.DBNullInt(dr["nf"]);
            objRecebtoMercadoria.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objRecebtoMercadoria.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"]);
            objRecebtoMercadoria.dt_entrada = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_entrada"]);
            objRecebtoMercadoria.emissao_nf = UtilitarioDBNull.Instance.DBNullDateTime(dr["emissao_nf"]);
            objRecebtoMercadoria.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objRecebtoMercadoria.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            objRecebtoMercadoria.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);
            objRecebtoMercadoria.base_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms"]);
            objRecebtoMercadoria.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]);
            objRecebtoMercadoria.base_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms_st"]);
            objRecebtoMercadoria.vlr_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms_st"]);
            objRecebtoMercadoria.tot_produto = UtilitarioDBNull.Instance.DBNullDouble(dr["tot_produto"]);
            objRecebtoMercadoria.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]);
            objRecebtoMercadoria.vlr_tot_nf = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_tot_nf"]);
            objRecebtoMercadoria.vlr_frete = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_frete"]);
            objRecebtoMercadoria.vlr_seguro = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_seguro"]);
            objRecebtoMercadoria.outras_desp = UtilitarioDBNull.Instance.DBNullDouble(dr["outras_desp"]);
            objRecebtoMercadoria.desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto"]);
            objRecebtoMercadoria.material_terceiro = UtilitarioDBNull.Instance.DBNullString(dr["material_terceiro"]);
            // The supplier name comes from the column razao_soc_forn, so the list procedure has to
            // return that column alongside the receipt columns.
            objRecebtoMercadoria.nome_fornecedor = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_forn"]);
            objRecebtoMercadoria.resp_frete = UtilitarioDBNull.Instance.DBNullString(dr["resp_frete"]);
            objRecebtoMercadoria.fk_cod_pagto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_pagto"]);
            objRecebtoMercadoria.tipo_material_terceiro = UtilitarioDBNull.Instance.DBNullString(dr["tipo_material_terceiro"]);
            objRecebtoMercadoria.dias_retorno_terceiro = UtilitarioDBNull.Instance.DBNullInt(dr["dias_retorno_terceiro"]);
            objRecebtoMercadoria.fk_cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_tipo_doc"]);

            try
            {
                // Compares the status text with the string form of each enum member's hash code. A
                // status that matches none of A, F or C leaves desc_status at its default value.
                // The surrounding catch also swallows any failure here, so a bad status never
                // stops the row from being mapped.
                if (objRecebtoMercadoria.status == RecebtoMercadoria.status_recebto_merc.A.GetHashCode().ToString())
                {
                    objRecebtoMercadoria.desc_status = "Aberto";
                }
                else if (objRecebtoMercadoria.status == RecebtoMercadoria.status_recebto_merc.F.GetHashCode().ToString())
                {
                    objRecebtoMercadoria.desc_status = "Finalizado";
                }
                else if (objRecebtoMercadoria.status == RecebtoMercadoria.status_recebto_merc.C.GetHashCode().ToString())
                {
                    objRecebtoMercadoria.desc_status = "Cancelada";
                }
            }
            catch { }

            // Any failure while reading despesa_compor_bc is ignored, for example a result set
            // without that column. The property then keeps its default value and the row is still
            // returned.
            try
            {
                objRecebtoMercadoria.despesa_compor_bc = UtilitarioDBNull.Instance.DBNullString(dr["despesa_compor_bc"]);
            }
            catch { }
            return objRecebtoMercadoria;
        }

        /// <summary>
        /// Sends the full receipt header, plus the per-item data held in the relacao* strings, to
        /// PR_RECEBTO_MERC_SALVAR in a single call. It returns the procedure's scalar result as
        /// text, or null when the helper returns null.
        /// </summary>
        public string SalvarRecebtoMercadoria(RecebtoMercadoria objVO)
        {
            try
            {
                // There are 69 slots, indexes 0 through 68, and each one is filled exactly once
                // below. A new procedure parameter needs both a bigger array and the next free
                // index.
                SqlParameter[] objSqlParameter = new SqlParameter[69];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.nf;

                objSqlParameter[2] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_forn;

                objSqlParameter[3] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_emp;

                objSqlParameter[4] = new SqlParameter("@dt_entrada", SqlDbType.DateTime);
                // The entry date is always the local clock at the moment of saving; any dt_entrada
                // already set on objVO is not sent.
                objSqlParameter[4].Value = DateTime.Now;   

                objSqlParameter[5] = new SqlParameter("@emissao_nf", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.emissao_nf;

                objSqlParameter[6] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.status;

                objSqlParameter[7] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.fk_cod_cc;

                objSqlParameter[8] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.fk_sub_cod_cc;

                objSqlParameter[9] = new SqlParameter("@base_icms", SqlDbType.Decimal);
                objSqlParameter[9].Value = objVO.base_icms;

                objSqlParameter[10] = new SqlParameter("@vlr_icms", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.vlr_icms;

                objSqlParameter[11] = new SqlParameter("@base_icms_st", SqlDbType.Decimal);
                objSqlParameter[11].Value = objVO.base_icms_st;

                objSqlParameter[12] = new SqlParameter("@vlr_icms_st", SqlDbType.Decimal);
                objSqlParameter[12].Value = objVO.vlr_icms_st;

                objSqlParameter[13] = new SqlParameter("@tot_produto", SqlDbType.Decimal);
                objSqlParameter[13].Value = objVO.tot_produto;

                objSqlParameter[14] = new SqlParameter("@vlr_frete", SqlDbType.Decimal);
                objSqlParameter[14].Value = objVO.vlr_frete;

                objSqlParameter[15] = new SqlParameter("@vlr_seguro", SqlDbType.Decimal);
                objSqlParameter[15].Value = objVO.vlr_seguro;

                objSqlParameter[16] = new SqlParameter("@desconto", SqlDbType.Decimal);
                objSqlParameter[16].Value = objVO.desconto;

                objSqlParameter[17] = new SqlParameter("@outras_desp", SqlDbType.Decimal);
                objSqlParameter[17].Value = objVO.outras_desp;

                objSqlParameter[18] = new SqlParameter("@vlr_ipi", SqlDbType.Decimal);
                objSqlParameter[18].Value = objVO.vlr_ipi;

                objSqlParameter[19] = new SqlParameter("@vlr_tot_nf", SqlDbType.Decimal);
                objSqlParameter[19].Value = objVO.vlr_tot_nf;

                objSqlParameter[20] = new SqlParameter("@material_terceiro", SqlDbType.Char);
                objSqlParameter[20].Value = objVO.material_terceiro;

                // Each relacao* value goes to the procedure as one VarChar string. How the item
                // values are laid out inside that string is set by whatever builds them and by the
                // procedure that reads them, not by this method.
                objSqlParameter[21] = new SqlParameter("@relacaoCFOP", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.relacaoCFOP;

                objSqlParameter[22] = new SqlParameter("@relacaoProduto", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.relacaoProduto;

                objSqlParameter[23] = new SqlParameter("@relacaoQtde", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.relacaoQtde;

                objSqlParameter[24] = new SqlParameter("@relacaoVlrUnitario", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.relacaoVlrUnitario;

                objSqlParameter[25] = new SqlParameter("@relacaoSitTributICMS", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.relacaoSitTributICMS;

                objSqlParameter[26] = new SqlParameter("@relacaoPercICMS", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.relacaoPercICMS;

                objSqlParameter[27] = new SqlParameter("@relacaoICMSST", SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.relacaoICMSST;

                objSqlParameter[28] = new SqlParameter("@relacaovlrICMS", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.relacaovlrICMS;

                objSqlParameter[29] = new SqlParameter("@relacaoBaseICMS", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.relacaoBaseICMS;

                objSqlParameter[30] = new SqlParameter("@relacaoIVA", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.relacaoIVA;

                objSqlParameter[31] = new SqlParameter("@relacaoBaseICMSST", SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.relacaoBaseICMSST;

                objSqlParameter[32] = new SqlParameter("@relacaoSitTributIPI", SqlDbType.VarChar);
                objSqlParameter[32].Value = objVO.relacaoSitTributIPI;

                objSqlParameter[33] = new SqlParameter("@relacaoPercIPI", SqlDbType.VarChar);
                objSqlParameter[33].Value = objVO.relacaoPercIPI;

                objSqlParameter[34] = new SqlParameter("@relacaoVlrIPI", SqlDbType.VarChar);
                objSqlParameter[34].Value = objVO.relacaoVlrIPI;

                objSqlParameter[35] = new SqlParameter("@relacaoBaseIPI", SqlDbType.VarChar);
                objSqlParameter[35].Value = objVO.relacaoBaseIPI;

                objSqlParameter[36] = new SqlParameter("@relacaoSitTributPis", SqlDbType.VarChar);
                objSqlParameter[36].Value = objVO.relacaoSitTributPis;

                objSqlParameter[37] = new SqlParameter("@relacaoBasePIS", SqlDbType.VarChar);
                objSqlParameter[37].Value = objVO.relacaoBasePIS;

                objSqlParameter[38] = new SqlParameter("@relacaoVlrPis", SqlDbType.VarChar);
                objSqlParameter[38].Value = objVO.relacaoVlrPis;

                objSqlParameter[39] = new SqlParameter("@relacaoPercPIS", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacaoPercPIS;

                objSqlParameter[40] = new SqlParameter("@relacaoSitTributCofins", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.relacaoSitTributCofins;

                objSqlParameter[41] = new SqlParameter("@relacaoBaseCofins", SqlDbType.VarChar);
                objSqlParameter[41].Value = objVO.relacaoBaseCofins;

                objSqlParameter[42] = new SqlParameter("@relacaoVlrCofins", SqlDbType.VarChar);
                objSqlParameter[42].Value = objVO.relacaoVlrCofins;

                objSqlParameter[43] = new SqlParameter("@relacaoPercCofins", SqlDbType.VarChar);
                objSqlParameter[43].Value = objVO.relacaoPercCofins;

                objSqlParameter[44] = new SqlParameter("@relacaoValorFreteItem", SqlDbType.VarChar);
                objSqlParameter[44].Value = objVO.relacaoValorFreteItem;

                objSqlParameter[45] = new SqlParameter("@relacaoValorSeguroItem", SqlDbType.VarChar);
                objSqlParameter[45].Value = objVO.relacaoValorSeguroItem;

                objSqlParameter[46] = new SqlParameter("@relacaoOutrasDespItem", SqlDbType.VarChar);
                objSqlParameter[46].Value = objVO.relacaoOutrasDespItem;

                objSqlParameter[47] = new SqlParameter("@relacaoDescontoItem", SqlDbType.VarChar);
                objSqlParameter[47].Value = objVO.relacaoDescontoItem;

                objSqlParameter[48] = new SqlParameter("@relacaoPercICMSST", SqlDbType.VarChar);
                objSqlParameter[48].Value = objVO.relacaoPercICMSST;

                objSqlParameter[49] = new SqlParameter("@relacaoAliqReaisPis", SqlDbType.VarChar);
                objSqlParameter[49].Value = objVO.relacaoAliqReaisPIS;

                objSqlParameter[50] = new SqlParameter("@relacaoAliqReaisCofins", SqlDbType.VarChar);
                objSqlParameter[50].Value = objVO.relacaoAliqReaisCofins;

                objSqlParameter[51] = new SqlParameter("@relacaoCodCC", SqlDbType.VarChar);
                objSqlParameter[51].Value = objVO.relacaoCodCC;

                objSqlParameter[52] = new SqlParameter("@relacaoSubCodCC", SqlDbType.VarChar);
                objSqlParameter[52].Value = objVO.relacaoSubCodCC;

                objSqlParameter[53] = new SqlParameter("@relacaoLote", SqlDbType.VarChar);
                objSqlParameter[53].Value = objVO.relacaoLote;

                objSqlParameter[54] = new SqlParameter("@resp_frete", SqlDbType.VarChar);
                objSqlParameter[54].Value = objVO.resp_frete;

                objSqlParameter[55] = new SqlParameter("@relacaoTotalProd", SqlDbType.VarChar);
                objSqlParameter[55].Value = objVO.relacaoTotalProd;

                objSqlParameter[56] = new SqlParameter("@relacaoFkCodPedido", SqlDbType.VarChar);
                objSqlParameter[56].Value = objVO.relacaoFkCodPedido;

                objSqlParameter[57] = new SqlParameter("@relacaoItemPedido", SqlDbType.VarChar);
                objSqlParameter[57].Value = objVO.relacaoItemPedido;

                objSqlParameter[58] = new SqlParameter("@fk_cod_pagto", SqlDbType.Int);
                objSqlParameter[58].Value = objVO.fk_cod_pagto;

                objSqlParameter[59] = new SqlParameter("@relacaoCFOPEntrada", SqlDbType.VarChar);
                objSqlParameter[59].Value = objVO.relacaoCFOPEntrada;

                objSqlParameter[60] = new SqlParameter("@relacaoSitTributICMSEntrada", SqlDbType.VarChar);
                objSqlParameter[60].Value = objVO.relacaoSitTributICMSEntrada;

                objSqlParameter[61] = new SqlParameter("@tipo_material_terceiro", SqlDbType.Char);
                objSqlParameter[61].Value = objVO.tipo_material_terceiro;

                objSqlParameter[62] = new SqlParameter("@relacaoPercRedBase", SqlDbType.VarChar);
                objSqlParameter[62].Value = objVO.relacaoPercRedBase;

                objSqlParameter[63] = new SqlParameter("@relacaoOrigemMerc", SqlDbType.VarChar);
                objSqlParameter[63].Value = objVO.relacaoOrigemMerc;

                objSqlParameter[64] = new SqlParameter("@despesa_compor_bc", SqlDbType.Char);
                objSqlParameter[64].Value = objVO.despesa_compor_bc;

                objSqlParameter[65] = new SqlParameter("@relacao_pRedBCST", SqlDbType.VarChar);
                objSqlParameter[65].Value = objVO.relacao_pRedBCST;

                objSqlParameter[66] = new SqlParameter("@relacao_vlr_pauta", SqlDbType.VarChar);
                objSqlParameter[66].Value = objVO.relacao_vlr_pauta;

                objSqlParameter[67] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[67].Value = objVO.fk_cod_tipo_doc;
                
                objSqlParameter[68] = new SqlParameter("@dias_retorno_terceiro", SqlDbType.Int);
                objSqlParameter[68].Value = objVO.dias_retorno_terceiro;    

                // ExecuteScalar takes the first column of the first row the procedure returns. A
                // null result returns null, while a DBNull result would turn into an empty string
                // through ToString, so callers may need to check for both.
                Object List = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_RECEBTO_MERC_SALVAR", objSqlParameter);
                if(List != null)
                    return List.ToString();
                else return null;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Calls PR_RECEBTO_MERC_ALTERA_STATUS with the new status and three relacao* strings taken
        /// from objVO. The method reports failure only by throwing; it never returns false.
        /// </summary>
        public bool AlterarStatusRecebto(RecebtoMercadoria objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[7];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.status;

                objSqlParameter[4] = new SqlParameter("@relacaoVenctos", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacaoVenctos;

                objSqlParameter[5] = new SqlParameter("@relacaoValores", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacaoValores;

                objSqlParameter[6] = new SqlParameter("@relacaoFormaPagamento", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacaoFormaPagamento;

                // The procedure's scalar result is read but not used, so nothing the procedure
                // returns changes what this method returns.
                Object List = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_RECEBTO_MERC_ALTERA_STATUS", objSqlParameter);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            // Reached only when the call above did not throw.
            return true;
        }

        /// <summary>
        /// Calls PR_RECEBTO_MERC_ESTORNAR for one receipt, identified by id, invoice number,
        /// company and supplier, and returns the procedure's scalar as text or null. Like
        /// SalvarRecebtoMercadoria, a DBNull result would come back as an empty string.
        /// </summary>
        public string EstornarRecebtoMercadoria(RecebtoMercadoria objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@fk_id_receb", SqlDbType.Int);
                // The receipt's own id is sent under the parameter name @fk_id_receb, not @id as
                // in the other calls.
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.nf;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_forn;

                Object List = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_RECEBTO_MERC_ESTORNAR", objSqlParameter);
                if (List != null)
                    return List.ToString();
                else return null;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Looks up the last unit price recorded for one product from one supplier in one company,
        /// reading only the unitario column of the first row returned.
        /// </summary>
        public double ListUltimoVlrRecebtoProdutoFornecedor(RecebtoMercadoria objVO)
        {
            List<RecebtoMercadoria> lRecebtoMercadoria = new List<RecebtoMercadoria>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_seq_cod_produto;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_RECEBTO_MERC_ULTIMO_VLR_PRODUTO", objSqlParameter);

                // The result of Read is not checked; when no row exists, the column read below
                // fails instead.
                dr.Read();
                double vlrUnitario = 0;
                // Any failure reading unitario, including the case where no row was returned,
                // gives 0. So a result of 0 can mean a zero price or that the lookup found
                // nothing.
                try
                {
                    vlrUnitario = UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);
                }
                catch { vlrUnitario = 0; }
                return vlrUnitario; 
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
        }


        /// <summary>
        /// Builds the purchases report by running PR_REL_COMPRAS into a DataSet. Unlike the other
        /// methods, it opens its own SqlConnection from the connection string instead of using the
        /// shared data helpers.
        /// </summary>
        public DataSet ListarRelCompras(RecebtoMercadoria objVO)
        {
            DataSet ds = new DataSet();
            string strBanco = DataConexao.Instance.StrConnectionString;

            try
            {
                // The using blocks dispose the connection, command and adapter in reverse order.
                // The connection is never opened here because SqlDataAdapter.Fill opens a closed
                // connection and closes it again afterwards.
                using (SqlConnection Conn = new SqlConnection(strBanco))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_COMPRAS", Conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        // create data adapter
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // The company filter is the only parameter sent without a fallback, so
                            // it is always passed exactly as it is on objVO.
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // Each optional filter is always added, either with its value or with
                            // DBNull.Value, so the procedure receives all nine parameters on every
                            // call and can treat DBNull as "no filter".
                            if (objVO.fk_cod_forn != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);

                            if (objVO.dt_entrada_ini != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_entrada_ini", objVO.dt_entrada_ini);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_entrada_ini", DBNull.Value);

                            if (objVO.dt_entrada_fim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_entrada_fim", objVO.dt_entrada_fim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_entrada_fim", DBNull.Value);

                            // The text filters use IsNullOrEmpty, so an empty string counts as
                            // absent and is sent as DBNull. The null checks used for the other
                            // filters send any non-null value as it is.
                            if (!string.IsNullOrEmpty(objVO.fk_cod_cc))
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);

                            if (!string.IsNullOrEmpty(objVO.fk_sub_cod_cc))
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);

                            if (!string.IsNullOrEmpty(objVO.fk_cod_grupo))
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);

                            if (objVO.fk_seq_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            if (objVO.dtEmissaoIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.dtEmissaoIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);

                            if (objVO.dtEmissaoFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.dtEmissaoFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);

                            // fill dataset
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            // When the procedure returns no result set, the DataSet comes back with no tables
            // rather than as null.
            return ds;
        }

        /// <summary>
        /// Reports whether a third-party-material receipt exists for the given company and invoice
        /// number, from a supplier whose CNPJ equals cnpj_clie. This tells whether the client is
        /// also the supplier on that invoice.
        /// </summary>
        public bool VerificarSeClienteEhFornecedorDaNFTerceiro(Int32 cod_emp, String nf_terceiro, String cnpj_clie)
        {
            NullableDataReader dr = null;
            try
            {

                // An inline query joins recebto_merc to fornecedor on the supplier code and keeps
                // only receipts flagged material_terceiro = 'S'. The three inputs are passed as
                // parameters and are not concatenated into the text.
                String strSql = "SELECT fk_cod_emp, nf, dt_entrada, cod_forn, razao_soc_forn, cnpj_forn FROM recebto_merc r INNER JOIN fornecedor f ON r.fk_cod_forn = f.cod_forn WHERE fk_cod_emp = @fk_cod_emp " +
                                "  AND nf = @nf " +
                                "  AND material_terceiro = 'S' " +
                                "  AND cnpj_forn = @cnpj_forn";

                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = cod_emp;

                objSqlParameter[1] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[1].Value = nf_terceiro;

                objSqlParameter[2] = new SqlParameter("@cnpj_forn", SqlDbType.VarChar);
                objSqlParameter[2].Value = cnpj_clie;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.Text, strSql, objSqlParameter);

                // One matching row is enough for true; any further rows are not read.
                if (dr != null && dr.Read())
                {
                    return true;
                }

                return false;

            }
            catch (Exception exc)
            {
                // Any error, including a failed connection or query, returns false. A caller
                // therefore cannot tell "no match" apart from "could not check".
                return false;
            }
            finally
            {
                // Closes the reader on every path, including the early returns inside the try
                // block.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
        }
    }
}
