/*
 * Loads the item lines of one document from the stored procedure PR_GNFE_LINES_LISTA and turns
 * each result row into a GNFE_NF_Lines object. Callers reach the single shared instance through
 * Instance and call ListGNFE_NF_Lines with a filter object. That method builds four parameters,
 * opens a reader and hands each row to PopulateObjectReader. PopulateObjectReader reads a fixed
 * block of columns that must be present, then a long run of columns that may be absent, each
 * guarded by its own try. The finally block closes the reader whether mapping succeeds or a
 * required column fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class GNFE_NF_LinesFacade
    {
        #region Properties/Atributos
        /// <summary>
        /// Created once when the type is first used and never replaced, so every caller of Instance
        /// works with this same object.
        /// </summary>
        private static readonly GNFE_NF_LinesFacade objGNFE_NF_LinesFacade = new GNFE_NF_LinesFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;
        #endregion

        #region Construtores

        /// <summary>
        /// Private, so the only instance is the one held in the static field.
        /// </summary>
        private GNFE_NF_LinesFacade() { }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Instancia um novo objeto do tipo GNFE_NF_LinesFacade para ser utilizado e reaproveitado
        /// </summary>
        /// <returns>Instância de GNFE_NF_LinesFacade</returns>
        public static GNFE_NF_LinesFacade Instance
        {
            get { return objGNFE_NF_LinesFacade; }
        }

        /// <summary>
        /// Seleciona itens da nfe
        /// </summary>
        /// <param name="objVO">Objeto com os filtros da consulta</param>
        /// <returns>List do objeto proveniente do banco de dados.</returns>
        public List<GNFE_NF_Lines> ListGNFE_NF_Lines(GNFE_NF_Lines objVO)
        {
            // Starts empty and is returned as is when the procedure yields no rows, so a
            // successful call gives an empty list rather than null.
            List<GNFE_NF_Lines> listaLines = new List<GNFE_NF_Lines>();
            // These locals hide the instance fields of the same names, so each call keeps its own
            // parameters and reader even though all callers share one instance.
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                // The array holds four parameters because item is not sent.
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@cod_empresa", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_empresa;
                // numr_serie is sent as an Int parameter, so its value must convert to an integer
                // when the command runs; PopulateObjectReader later reads the same column back as
                // a string.
                objSqlParameter[1] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_nf;
                objSqlParameter[2] = new SqlParameter("@numr_serie", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.numr_serie;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;
                // The procedure runs with these parameters as a stored procedure, and the reader
                // it returns is owned by this method, which closes it in the finally block.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure,
                                                                      "PR_GNFE_LINES_LISTA",
                                                                      objSqlParameter);
                // Each Read advances one row for PopulateObjectReader to map; an exception from a
                // required column stops the loop and goes to the catch, so no partial list is
                // returned.
                while (dr.Read())
                {
                    listaLines.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // Rethrowing ex here resets the stack trace.
                throw ex;
            }
            finally
            {
                // If ExecuteReader threw, dr is still null and there is nothing to close.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }
            // Reached only when every row mapped without error; by then the finally block has
            // already closed the reader.
            return listaLines;
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// The first sixteen columns are required in every row. Everything after desconto is
        /// optional: a missing column, or a value that fails to convert, leaves the property at its
        /// default without any error.
        /// </summary>
        private GNFE_NF_Lines PopulateObjectReader(NullableDataReader dr)
        {
            // A new object per row, so any property skipped by the optional reads below keeps the
            // value GNFE_NF_Lines starts it with.
            GNFE_NF_Lines vo = new GNFE_NF_Lines();
            // Columns are looked up by name, so the procedure may return them in any order; these
            // reads have no try around them, so an exception here aborts the whole list.
            vo.cod_empresa = UtilitarioDBNull.Instance.DBNullInt(dr["cod_empresa"]);
            vo.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
            vo.numr_serie = UtilitarioDBNull.Instance.DBNullString(dr["numr_serie"]);
            vo.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            vo.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);
            vo.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            vo.dsc_produto = UtilitarioDBNull.Instance.DBNullString(dr["dsc_produto"]);
            vo.cod_ncm = UtilitarioDBNull.Instance.DBNullString(dr["cod_ncm"]);
            vo.cod_unidade_medida = UtilitarioDBNull.Instance.DBNullString(dr["cod_unidade_medida"]);
            vo.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            vo.vlr_unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_unitario"]);
            vo.total_produto = UtilitarioDBNull.Instance.DBNullDouble(dr["total_produto"]);
            vo.base_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms"]);
            vo.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]);
            // cst is read as an int here, while the tax objects read cst as a string, so a value
            // such as one with a leading zero comes back as a different number.
            vo.cst = UtilitarioDBNull.Instance.DBNullInt(dr["cst"]);
            vo.cean = UtilitarioDBNull.Instance.DBNullString(dr["cean"]);
            // From here on each column has its own try, so one missing or unconvertible column
            // does not stop the ones after it; a new optional column needs its own try rather than
            // a shared one, or one failure could skip its neighbours.
            try
            {
                // When the result set lacks a column, its exception is raised and swallowed again
                // for every row read.
                vo.desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto"]);                
            }
            catch { }
            #region Di e Importacao
            // nr_di is read as a string and data_di as a date, and the next four as doubles; any
            // of them may be missing on its own without affecting the others.
            try
            {
                vo.nr_di = UtilitarioDBNull.Instance.DBNullString(dr["nr_di"]);
            }
            catch { }
                try
                {
                    vo.data_di = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_di"]);
                }
                catch { }
                try
                {
                    vo.vlr_bc_II = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_bc_II"]);
                }
                catch { }
                try
                {
                    vo.vlr_desp_aduan = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_desp_aduan"]);
                }
                catch { }
                try
                {
                    vo.vlr_ii = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ii"]);
                }
                catch { }
                try
                {
                    vo.vlr_iof = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iof"]);
                }
                catch { }
            #endregion
                // vFrete, vSeguro and vDespAcessorias sit outside any region but follow the same
                // one-try-per-column rule.
                try
                {
                    vo.vFrete = UtilitarioDBNull.Instance.DBNullDouble(dr["vFrete"]);
                }
                catch { }
                try
                {
                    vo.vSeguro = UtilitarioDBNull.Instance.DBNullDouble(dr["vSeguro"]);
                }
                catch { }
                try
                {
                    vo.vDespAcessorias = UtilitarioDBNull.Instance.DBNullDouble(dr["vDespAcessorias"]);
                }
                catch { }
                #region ISSQN
            // The ISSQN group reads amounts as doubles and codes as strings, so a code such as
            // cMunFG keeps any leading zeros.
            try
            {
                vo.item_servico = UtilitarioDBNull.Instance.DBNullString(dr["item_servico"]);
            }
            catch { }

            try
            {
                vo.vBaseISSQN = UtilitarioDBNull.Instance.DBNullDouble(dr["vBaseISSQN"]);
            }
            catch { }
            try
            {
                vo.vAliqISSQN = UtilitarioDBNull.Instance.DBNullDouble(dr["vAliqISSQN"]);
            }
            catch { }
            try
            {
                vo.vISSQN = UtilitarioDBNull.Instance.DBNullDouble(dr["vISSQN"]);
            }
            catch { }
            try
            {
                vo.cMunFG = UtilitarioDBNull.Instance.DBNullString(dr["cMunFG"]);
            }
            catch { }
            try
            {
                vo.cListServ = UtilitarioDBNull.Instance.DBNullString(dr["cListServ"]);
            }
            catch { }
            try
            {
                vo.cSitTributISSQN = UtilitarioDBNull.Instance.DBNullString(dr["cSitTributISSQN"]);
            }
            catch { }
            #endregion
            #region Declaração de Importação
            // This region also holds pCredSN and vCredICMSSN; nAdicao and nSeqAdic are read with
            // DBNullInt, unlike nItemPed further down.
            try
            {
                vo.xLocDesemb = UtilitarioDBNull.Instance.DBNullString(dr["xLocDesemb"]);
            }
            catch { }
            try
            {
                vo.UFDesemb = UtilitarioDBNull.Instance.DBNullString(dr["UFDesemb"]);
            }
            catch { }
            try
            {
                vo.dDesemb = UtilitarioDBNull.Instance.DBNullDateTime(dr["dDesemb"]);
            }
            catch { }
            try
            {
                vo.cExportador = UtilitarioDBNull.Instance.DBNullString(dr["cExportador"]);
            }
            catch { }
            try
            {
                vo.nAdicao = UtilitarioDBNull.Instance.DBNullInt(dr["nAdicao"]);
            }
            catch { }
            try
            {
                vo.nSeqAdic = UtilitarioDBNull.Instance.DBNullInt(dr["nSeqAdic"]);
            }
            catch { }
            try
            {
                vo.cFabricante = UtilitarioDBNull.Instance.DBNullString(dr["cFabricante"]);
            }
            catch { }
            try
            {
                vo.pCredSN = UtilitarioDBNull.Instance.DBNullDouble(dr["pCredSN"]);
            }
            catch { }
            try
            {
                vo.vCredICMSSN = UtilitarioDBNull.Instance.DBNullDouble(dr["vCredICMSSN"]);
            }
            catch { }
            #endregion
            // xPed and nItemPed are read separately, so a row can come back with one of them set
            // and the other at its default.
            try
            {
                vo.xPed = UtilitarioDBNull.Instance.DBNullString(dr["xPed"]);
            }
            catch { }
            try
            {
                // nItemPed goes through DBNullInt1 and not DBNullInt, so how a null is handled may
                // differ from the other integer columns.
                vo.nItemPed = UtilitarioDBNull.Instance.DBNullInt1(dr["nItemPed"]);
            }
            catch { }
            try
            {
                vo.infAdProd =UtilitarioDBNull.Instance.DBNullString(dr["infAdProd"]);
            }
            catch { }

            // vlr_tot_impostos is taken from the column as given, not summed from the tax amounts
            // read above.
            try
            {
                vo.vlr_tot_impostos = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_tot_impostos"]);
            }
            catch { }

            try
            {
                vo.cod_prod_anp = UtilitarioDBNull.Instance.DBNullString(dr["cod_prod_anp"]);
            }
            catch { }

            try
            {
                vo.tpViaTransp = UtilitarioDBNull.Instance.DBNullString(dr["tpViaTransp"]);
            }
            catch { }

            try
            {
                vo.vAFRMM = UtilitarioDBNull.Instance.DBNullDouble(dr["vAFRMM"]);
            }
            catch { }

            try
            {
                vo.tpIntermedio = UtilitarioDBNull.Instance.DBNullString(dr["tpIntermedio"]);
            }
            catch { }

            try
            {
                vo.cnpj_adquirente = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_adquirente"]);
            }
            catch { }

            try
            {
                vo.uf_adquirente = UtilitarioDBNull.Instance.DBNullString(dr["uf_adquirente"]);
            }
            catch { }

            // The four export columns are independent reads as well; exportacao_quantidade is the
            // only numeric one.
            try
            {
                vo.exportacao_drawback = UtilitarioDBNull.Instance.DBNullString(dr["exportacao_drawback"]);
            }
            catch { }

            try
            {
                vo.exportacao_registro = UtilitarioDBNull.Instance.DBNullString(dr["exportacao_registro"]);
            }
            catch { }

            try
            {
                vo.exportacao_quantidade = UtilitarioDBNull.Instance.DBNullDouble(dr["exportacao_quantidade"]);
            }
            catch { }

            try
            {
                vo.exportacao_chave_acesso = UtilitarioDBNull.Instance.DBNullString(dr["exportacao_chave_acesso"]);
            }
            catch { }

            try
            {
                vo.escala_relevante = UtilitarioDBNull.Instance.DBNullString(dr["escala_relevante"]);
            }
            catch { }

            try
            {
                vo.cnpj_fabricante = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_fabricante"]);
            }
            catch { }

            try
            {
                vo.codigo_beneficio_fiscal = UtilitarioDBNull.Instance.DBNullString(dr["codigo_beneficio_fiscal"]);
            }
            catch { }

            try
            {
                vo.nome_prod_anp = UtilitarioDBNull.Instance.DBNullString(dr["nome_prod_anp"]);
            }
            catch { }
            // perc_glp, perc_gnn, perc_gni and vlr_partida are read as doubles with no range
            // check, so any stored value, including a negative one or one above 100, is copied as
            // is.
            try
            {
                vo.perc_glp = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_glp"]);
            }
            catch { }
            try
            {
                vo.perc_gnn = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_gnn"]);
            }
            catch { }
            try
            {
                vo.perc_gni = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_gni"]);
            }
            catch { }
            try
            {
                vo.vlr_partida = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_partida"]);
            }
            catch { }
            try
            {
                vo.cod_unidade_tributaria = UtilitarioDBNull.Instance.DBNullString(dr["cod_unidade_tributaria"]);
            }
            catch { }
            try
            {
                // fator_conversao_unidade likewise uses DBNullDouble1 instead of DBNullDouble.
                vo.fator_conversao_unidade = UtilitarioDBNull.Instance.DBNullDouble1(dr["fator_conversao_unidade"]);
            }
            catch { }
            // The object is returned even if every optional read failed, so looking at it cannot
            // tell an absent column from a null one.
            return vo;
        }
        #endregion
    }
}
