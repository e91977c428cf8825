/*
 * Loads the items of one service invoice. ListNotaServicoItens packs the invoice id, company code
 * and item number into three Int parameters and runs PR_NOTA_ITEM_SERVICOS_LISTA through
 * DataExecuteNullableReader. PopulateObjectReader then turns each row into a NotaServicoItens, and
 * every column value passes through a UtilitarioDBNull helper that converts the raw database value
 * to the property's type. Columns read outside a try must be in the result set, while the tax
 * amounts and the order-service link are read inside empty catches, so rows without them still
 * map. The reader is closed and disposed in a finally on both success and failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DrasaZa.data;
using System.Data.SqlClient;
using DrasaZa.business;


namespace DrasaZa.controller
{
    public class NotaServicoItensFacade
    {
        /// <summary>
        /// Single shared instance; the private constructor keeps callers on Instance. The parameter
        /// array and reader fields are not used by the methods, which keep their own in locals.
        /// </summary>
        private static readonly NotaServicoItensFacade objNotaServicoItensFacade = new NotaServicoItensFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        private NotaServicoItensFacade()
        {
        }

        public static NotaServicoItensFacade Instance
        {
            get
            {
                return objNotaServicoItensFacade;
            }
        }

        /// <summary>
        /// Returns one NotaServicoItens per row, in the order the procedure yields them, and an
        /// empty list when no row matches. Any failure from the call or from mapping a row is
        /// rethrown after the finally has closed the reader, so the caller never receives a partial
        /// list.
        /// </summary>
        public List<NotaServicoItens> ListNotaServicoItens(NotaServicoItens objVO)
        {
            List<NotaServicoItens> objList = new List<NotaServicoItens>();
            SqlParameter[] objSqlParameter;
            // Starts as null so the finally can tell whether ExecuteReader ever returned a reader;
            // if that call throws, there is nothing to close.
            NullableDataReader dr = null;
            try
            {
                // Lista os itens de uma nota de serviço
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_id_nf_serv", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_id_nf_serv;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item;

                dr = DataExecuteNullableReader.Instance
                         .ExecuteReader(CommandType.StoredProcedure, "PR_NOTA_ITEM_SERVICOS_LISTA", objSqlParameter);

                // Each Read moves to the next row, and PopulateObjectReader reads only the current
                // row, so each row must be mapped before the loop calls Read again.
                while (dr.Read())
                {
                    objList.Add(PopulateObjectReader(dr));
                }


            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return objList;

        }


        /// <summary>
        /// Builds one item from the reader's current row. The first block of columns is read
        /// without protection, so if any of them is absent the exception aborts the whole listing.
        /// The columns after that block are optional.
        /// </summary>
        private NotaServicoItens PopulateObjectReader(NullableDataReader dr)
        {
            NotaServicoItens objNotaServicoItens = new NotaServicoItens();

            objNotaServicoItens.fk_id_nf_serv = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_nf_serv"]);
            objNotaServicoItens.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objNotaServicoItens.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            objNotaServicoItens.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            objNotaServicoItens.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objNotaServicoItens.fk_id_servico = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_servico"]);
            objNotaServicoItens.unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);
            objNotaServicoItens.dt_orcamento = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_orcamento"]);
            objNotaServicoItens.dt_garantia = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_garantia"]);
            objNotaServicoItens.sit_tribut_pis = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_pis"]);
            objNotaServicoItens.sit_tribut_cofins = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_cofins"]);
            objNotaServicoItens.perc_iss = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iss"]);
            objNotaServicoItens.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]);
            objNotaServicoItens.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]);
            objNotaServicoItens.perc_pis_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis_ret"]);
            objNotaServicoItens.perc_cofins_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins_ret"]);
            objNotaServicoItens.perc_csll_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_csll_ret"]);
            objNotaServicoItens.perc_irpj_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_irpj_ret"]);
            objNotaServicoItens.perc_iss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iss_ret"]);
            objNotaServicoItens.perc_inss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_inss_ret"]);
            // The property desc_servico is filled from the result column named descricao, not from
            // a column named desc_servico.
            objNotaServicoItens.desc_servico = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]);
            objNotaServicoItens.cod_servico = UtilitarioDBNull.Instance.DBNullString(dr["cod_servico"]);
            objNotaServicoItens.fk_id_lista_servico = UtilitarioDBNull.Instance.DBNullString(dr["fk_id_lista_servico"]);
            objNotaServicoItens.calculo_manual = UtilitarioDBNull.Instance.DBNullString(dr["calculo_manual"]);


            // The total is derived rather than read: it is qtde times unitario from the same row,
            // so qtde 3 and unitario 12.5 give 37.5. If either read throws, the empty catch leaves
            // total at its default.
            try
            {
                objNotaServicoItens.total = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]) * UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);
            }
            catch
            {
            }

            // From here on each optional column has its own try. An absent or unconvertible column
            // leaves only that property at its default and does not stop the reads after it.
            try
            {
                objNotaServicoItens.fk_item_ord_serv = UtilitarioDBNull.Instance.DBNullInt(dr["fk_item_ord_serv"]);

            }
            catch
            {
            }

            try
            {
                objNotaServicoItens.fk_item_ord_serv = UtilitarioDBNull.Instance.DBNullInt(dr["fk_item_ord_serv"]);

            }
            catch
            {
            }

            try
            {
                objNotaServicoItens.vlr_iss = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iss"]);

            }
            catch
            {
            }

            try
            {
                objNotaServicoItens.vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]);

            }
            catch
            {
            }

            try
            {
                objNotaServicoItens.vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]);

            }
            catch
            {
            }

            try
            {
                objNotaServicoItens.vlr_pis_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis_ret"]);

            }
            catch
            {
            }

            try
            {
                objNotaServicoItens.vlr_cofins_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins_ret"]);

            }
            catch
            {
            }

            try
            {
                objNotaServicoItens.vlr_csll_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_csll_ret"]);

            }
            catch
            {
            }

            try
            {
                objNotaServicoItens.vlr_irpj_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_irpj_ret"]);

            }
            catch
            {
            }

            try
            {
                objNotaServicoItens.vlr_iss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iss_ret"]);

            }
            catch
            {
            }

            try
            {
                objNotaServicoItens.vlr_inss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_inss_ret"]);

            }
            catch
            {
            }






            // The item is returned even when every optional read failed, so callers cannot tell a
            // missing column from a default value.
            return objNotaServicoItens;

        }

    }
}
