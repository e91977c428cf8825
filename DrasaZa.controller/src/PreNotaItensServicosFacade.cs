/*
 * Lists pre-invoice service items from PR_PRE_NOTA_ITENS_SERVICOS_LISTA. ListPreNotaItensServicos
 * sends four named filters taken from a PreNotaItensServicos object and walks the
 * NullableDataReader row by row. PopulateObjectReader turns each row into a new object, and the
 * reader is closed in finally. Besides copying columns, the mapper derives total as qtde times
 * unitario.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Façade over pre-invoice service items. It is a single shared instance; the methods keep
    /// their parameter array and reader in locals, not in the fields.
    /// </summary>
    public class PreNotaItensServicosFacade
    {
        /// <summary>
        /// Created once at type initialization; the private constructor makes Instance the sole way
        /// in.
        /// </summary>
        private static readonly PreNotaItensServicosFacade objPreNotaItensServicosFacade = new PreNotaItensServicosFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private PreNotaItensServicosFacade() { }

        public static PreNotaItensServicosFacade Instance
        {
            get { return PreNotaItensServicosFacade.objPreNotaItensServicosFacade; }
        }

        /// <summary>
        /// Returns one item per row in procedure order, or an empty list when nothing matches; the
        /// list itself is never null. fk_id_pre_nota_serv, fk_cod_emp, item and fk_id_ord_serv are
        /// all sent regardless of value, so whether a default value filters or is ignored depends
        /// on the procedure.
        /// </summary>
        public List<PreNotaItensServicos> ListPreNotaItensServicos(PreNotaItensServicos objVO)
        {
            List<PreNotaItensServicos> lstVO = new List<PreNotaItensServicos>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {
                // Gerar um Array com o Tamanho de parametros que vai passar
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@fk_id_pre_nota_serv", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_id_pre_nota_serv;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item;
                objSqlParameter[3] = new SqlParameter("@fk_id_ord_serv", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_id_ord_serv;

                //executa a procedure
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PRE_NOTA_ITENS_SERVICOS_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    lstVO.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // A failure before ExecuteReader returns leaves dr null, which is skipped.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lstVO;
        }

        /// <summary>
        /// Every read except total is unguarded, so each named column must be in the result set. A
        /// missing one throws out of the list method, whose finally still closes the reader.
        /// </summary>
        private PreNotaItensServicos PopulateObjectReader(NullableDataReader dr)
        {

            PreNotaItensServicos objVO = new PreNotaItensServicos();

            objVO.fk_id_pre_nota_serv = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_pre_nota_serv"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            objVO.unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);
            objVO.fk_id_servico = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_servico"]);
            objVO.desc_servico = UtilitarioDBNull.Instance.DBNullString(dr["desc_servico"]);
            // Both dates go through DBNullDateTime1, and the two service-order links
            // fk_id_ord_serv and fk_item_ord_serv go through DBNullInt1, unlike the plain
            // DBNullInt keys above; keep the matching helper when changing any of them.
            objVO.dt_orcamento = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_orcamento"]);
            objVO.dt_garantia = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_garantia"]);
            objVO.sit_tribut_pis = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_pis"]);
            objVO.sit_tribut_cofins = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_cofins"]);
            // The perc_ and vlr_ pairs are copied as stored; nothing here checks that a value
            // matches its percentage.
            objVO.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]);
            objVO.vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]);
            objVO.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]);
            objVO.vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]);
            objVO.perc_iss = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iss"]);
            objVO.vlr_iss = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iss"]);
            objVO.perc_pis_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis_ret"]);
            objVO.vlr_pis_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis_ret"]);
            objVO.perc_cofins_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins_ret"]);
            objVO.vlr_cofins_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins_ret"]);
            objVO.perc_csll_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_csll_ret"]);
            objVO.vlr_csll_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_csll_ret"]);
            objVO.perc_irpj_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_irpj_ret"]);
            objVO.vlr_irpj_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_irpj_ret"]);
            objVO.perc_iss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iss_ret"]);
            objVO.vlr_iss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iss_ret"]);
            objVO.perc_inss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_inss_ret"]);
            objVO.vlr_inss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_inss_ret"]);
            objVO.defeito_encontrado = UtilitarioDBNull.Instance.DBNullString(dr["defeito_encontrado"]);
            objVO.servico_executado = UtilitarioDBNull.Instance.DBNullString(dr["servico_executado"]);
            objVO.fk_id_ord_serv = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_ord_serv"]);
            objVO.fk_item_ord_serv = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_item_ord_serv"]);
            objVO.cod_servico = UtilitarioDBNull.Instance.DBNullString(dr["cod_servico"]);
            // vlr_deducao and vlr_produtos are read as stored and do not enter the total computed
            // below.
            objVO.vlr_deducao = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_deducao"]);
            objVO.vlr_produtos = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_produtos"]);
            // total is computed here, not read: qtde 3 and unitario 12.5 give 37.5. Both columns
            // are read again from the row rather than taken from the properties set above. If the
            // computation throws, the empty catch leaves total at the object's initial value.
            try { objVO.total = (UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"])) * (UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"])); }
            catch { }
            return objVO;
        }
    }
}
