/*
 * Lists the items of a product composition and deletes one item, through one shared instance.
 * ListComposicaoItemProduto sends four filters to the listing procedure and maps each row with
 * PopulateObjectReader. ExcluirComposicaoProdutoItem sends the item and composition keys to the
 * delete procedure through the scalar helper. Parameters and readers are locals of each call.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;

using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class ComposicaoItemProdutoFacade
    {

        #region singleton
        private static readonly ComposicaoItemProdutoFacade objComposicaoItemProdutoFacade;

        // Construtor static, para garantir a singularidade da classe
        static ComposicaoItemProdutoFacade()
        {
            // The CLR runs this once, before the first access to Instance, so all callers share
            // one object.
            objComposicaoItemProdutoFacade = new ComposicaoItemProdutoFacade();
        }

        // construtor não utilizado
        private ComposicaoItemProdutoFacade()
        {
        }
        // Propriedade que retorna a instância da classe (singleton)
        public static ComposicaoItemProdutoFacade Instance
        {
            get { return objComposicaoItemProdutoFacade; }
        }

        #endregion

        #region Atributos Específicos

        /// <summary>
        /// Not used by the methods, which each declare their own local parameter array and reader.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        #endregion

        #region Métodos

        /// <summary>
        /// Filters by item code, composition code, company and barcode. Each value is assigned as
        /// it is, with no DBNull substitution.
        /// </summary>
        public List<ComposicaoItemProduto> ListComposicaoItemProduto(ComposicaoItemProduto objVO)
        {
            List<ComposicaoItemProduto> lstComposicaoItemProduto = new List<ComposicaoItemProduto>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@cod_item_kit", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_item_kit;
                objSqlParameter[1] = new SqlParameter("@fk_cod_kit", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_cod_kit;
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;
                objSqlParameter[3] = new SqlParameter("@cod_barras", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.cod_barras;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_COMPOSICAO_ITEM_PRODUTO_LISTA", objSqlParameter);

                // Adds one ComposicaoItemProduto per row, in the procedure's order. No rows gives
                // an empty list.
                while (dr.Read())
                {
                    lstComposicaoItemProduto.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // dr is null when ExecuteReader throws, so the check keeps Close from being called
                // on a reader that was never obtained.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lstComposicaoItemProduto;
        }



        /// <summary>
        /// Maps one row with no try/catch, so every column read here must be in the procedure's
        /// result. An exception from any read propagates and ends the listing in
        /// ListComposicaoItemProduto.
        /// </summary>
        private ComposicaoItemProduto PopulateObjectReader(NullableDataReader dr)
        {
            ComposicaoItemProduto objComposicaoProduto = new ComposicaoItemProduto();
            objComposicaoProduto.cod_item_kit = UtilitarioDBNull.Instance.DBNullInt(dr["cod_item_kit"]);
            objComposicaoProduto.fk_cod_kit = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_kit"]);
            objComposicaoProduto.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            objComposicaoProduto.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            // Column names do not always match property names: menor_venda fills
            // preco_menor_venda, venda fills preco_venda, and further down percent_icms and
            // percent_ipi fill perc_icems and perc_ipi. Change both sides of a pair together.
            objComposicaoProduto.preco_menor_venda = UtilitarioDBNull.Instance.DBNullDouble(dr["menor_venda"]);
            objComposicaoProduto.preco_venda = UtilitarioDBNull.Instance.DBNullDouble(dr["venda"]);
            objComposicaoProduto.nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]);
            objComposicaoProduto.vlr_unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_unitario"]);
            objComposicaoProduto.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            objComposicaoProduto.cod_barras = UtilitarioDBNull.Instance.DBNullString(dr["cod_barras"]);
            objComposicaoProduto.perc_icems = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_icms"]);
            objComposicaoProduto.perc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_ipi"]);
            objComposicaoProduto.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
            objComposicaoProduto.est_minimo = UtilitarioDBNull.Instance.DBNullDouble(dr["est_minimo"]);
            objComposicaoProduto.est_seguranca = UtilitarioDBNull.Instance.DBNullDouble(dr["est_seguranca"]);
            objComposicaoProduto.saldo_produto_estoque = UtilitarioDBNull.Instance.DBNullDouble(dr["saldo_produto_estoque"]);
            
            return objComposicaoProduto;
        }


        /// <summary>
        /// Identifies the item by cod_item_kit and fk_cod_kit only. It returns the procedure's
        /// scalar result as a string, or null when the call returns null.
        /// </summary>
        public string ExcluirComposicaoProdutoItem(ComposicaoItemProduto objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@cod_item_kit", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_item_kit;
                objSqlParameter[1] = new SqlParameter("@fk_cod_kit", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_cod_kit;

                // Takes the connection for this single call from DataConexao.obterConnection.
                object dr = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COMPOSICAO_PRODUTO_ITEM_EXCLUIR", objSqlParameter);

                if (dr != null)
                {
                    return dr.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
    }
}
