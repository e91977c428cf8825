/*
 * Reads and deletes service items of a service order through stored procedures, one singleton
 * facade handling both operations. ListOrdemItemServicos binds a seven-value filter taken from an
 * OrdemItemServicos object, runs the list procedure and turns each returned row into a new
 * OrdemItemServicos through PopulateObjectReader. ExcluirOrdemItemServicos sends the three-part
 * item key to the delete procedure. Every method builds its own parameter array per call, and
 * database errors are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.controller
{
    public class OrdemItemServicosFacade
    {
        /// <summary>
        /// Every caller gets this one instance, so any field below is shared by every call made
        /// through Instance.
        /// </summary>
        private static readonly OrdemItemServicosFacade objOrdemItemServicosFacade = new OrdemItemServicosFacade();
        private SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        /// <summary>
        /// Private, so callers outside the class cannot create instances and must go through
        /// Instance.
        /// </summary>
        private OrdemItemServicosFacade() { }

        public static OrdemItemServicosFacade Instance
        {
            get { return OrdemItemServicosFacade.objOrdemItemServicosFacade; }
        }

        /// <summary>
        /// The argument works as a filter: its order id, company, item, order status, service id,
        /// client and pre-note flag are passed as they are, and how each value narrows the result
        /// is decided inside PR_ORDEM_ITEM_SERVICOS_LISTA. Returns an empty list, never null, when
        /// the procedure yields no rows.
        /// </summary>
        public List<OrdemItemServicos> ListOrdemItemServicos(OrdemItemServicos objVO)
        {
            List<OrdemItemServicos> ListOrdemItemServicos = new List<OrdemItemServicos>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@fk_id_ord_serv", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_id_ord_serv;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item;
                // The status and pre-note flag are sent as Char, while the ids go as Int.
                objSqlParameter[3] = new SqlParameter("@statusOS", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.status_OS;

                objSqlParameter[4] = new SqlParameter("@fk_id_servico", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_id_servico;

                objSqlParameter[5] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_cod_clie;

                objSqlParameter[6] = new SqlParameter("@gerar_pre_nota", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.gerar_pre_nota;


                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure,
                    "PR_ORDEM_ITEM_SERVICOS_LISTA", objSqlParameter);

                // Rows are mapped one at a time while the reader is open, so PopulateObjectReader
                // must only read the current row and never advance the reader.
                while (dr.Read())
                {
                    ListOrdemItemServicos.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { if (dr != null) { dr.Close(); dr.Dispose(); } }
            return ListOrdemItemServicos;
        }

        /// <summary>
        /// Copies one reader row into a new object, column by column, and converts each value
        /// through UtilitarioDBNull. Some property names differ from their columns: desc_servico
        /// comes from descricao and desc_completa_servico from descricao_completa.
        /// </summary>
        private OrdemItemServicos PopulateObjectReader(NullableDataReader dr)
        {
            OrdemItemServicos objOrdemItemServicos = new OrdemItemServicos();
            objOrdemItemServicos.fk_id_ord_serv = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_ord_serv"]);
            objOrdemItemServicos.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objOrdemItemServicos.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            objOrdemItemServicos.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            objOrdemItemServicos.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objOrdemItemServicos.fk_id_servico = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_servico"]);
            objOrdemItemServicos.unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);
            objOrdemItemServicos.dt_orcamento = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_orcamento"]);
            objOrdemItemServicos.dt_garantia = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_garantia"]);
            objOrdemItemServicos.sit_tribut_pis = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_pis"]);
            objOrdemItemServicos.sit_tribut_cofins = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_cofins"]);
            objOrdemItemServicos.perc_iss = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iss"]);
            objOrdemItemServicos.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]);
            objOrdemItemServicos.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]);
            objOrdemItemServicos.perc_pis_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis_ret"]);
            objOrdemItemServicos.perc_cofins_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins_ret"]);
            objOrdemItemServicos.perc_csll_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_csll_ret"]);
            objOrdemItemServicos.perc_irpj_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_irpj_ret"]);
            objOrdemItemServicos.perc_iss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iss_ret"]);
            objOrdemItemServicos.perc_inss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_inss_ret"]);
            objOrdemItemServicos.desc_servico = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]);
            objOrdemItemServicos.cod_servico = UtilitarioDBNull.Instance.DBNullString(dr["cod_servico"]);
            objOrdemItemServicos.fk_id_lista_servico = UtilitarioDBNull.Instance.DBNullString(dr["fk_id_lista_servico"]);
            objOrdemItemServicos.defeito_encontrado = UtilitarioDBNull.Instance.DBNullString(dr["defeito_encontrado"]);
            objOrdemItemServicos.servico_executado = UtilitarioDBNull.Instance.DBNullString(dr["servico_executado"]);
            // The total is not read from the database but derived from the row, for example qtde 3
            // and unitario 12.5 give 37.5.
            try
            {
                objOrdemItemServicos.total = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]) * UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);
            }
            catch { }
            objOrdemItemServicos.vlr_iss = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iss"]);
            objOrdemItemServicos.vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]);
            objOrdemItemServicos.vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]);
            objOrdemItemServicos.vlr_pis_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis_ret"]);
            objOrdemItemServicos.vlr_cofins_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins_ret"]);
            objOrdemItemServicos.vlr_csll_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_csll_ret"]);
            objOrdemItemServicos.vlr_irpj_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_irpj_ret"]);
            objOrdemItemServicos.vlr_iss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iss_ret"]);
            objOrdemItemServicos.vlr_inss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_inss_ret"]);

            // The client id uses DBNullInt1, a different conversion from the DBNullInt used for
            // the other ids.
            objOrdemItemServicos.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_clie"]);

            objOrdemItemServicos.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            objOrdemItemServicos.qtde_disponivel = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_disponivel"]);
            objOrdemItemServicos.desc_completa_servico = UtilitarioDBNull.Instance.DBNullString(dr["descricao_completa"]);

            objOrdemItemServicos.deduzir_prod = UtilitarioDBNull.Instance.DBNullString(dr["deduzir_prod"]);
            objOrdemItemServicos.vlr_deducao = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_deducao"]);

            return objOrdemItemServicos;
        }

        /// <summary>
        /// Deletes one item identified by order id, company and item number. The scalar result of
        /// the procedure is discarded. True is returned whenever no exception occurs, so a failure
        /// reaches the caller as an exception and never as false.
        /// </summary>
        public bool ExcluirOrdemItemServicos(OrdemItemServicos objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_id_ord_serv", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_id_ord_serv;
                
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                
                objSqlParameter[2] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item;

                // Unlike the list method, this call gets its connection explicitly from
                // DataConexao and runs through DataExecuteScalar.
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ORDEM_ITEM_SERVICOS_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }
    }
}
