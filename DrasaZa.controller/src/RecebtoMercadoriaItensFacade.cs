/*
 * Reads the line items of one goods receipt from the database. A caller gets the shared instance
 * through Instance and passes a receipt object to ListRecebtoMercadoriaItens. That method runs the
 * item listing stored procedure and hands each row to PopulateObjectReader, which builds one item
 * object per row. Most columns are mapped without a guard, so a missing one aborts the whole
 * listing, while six trailing columns sit inside empty catch blocks and are simply left unset when
 * reading them fails. The reader is closed and disposed in a finally block whether the read
 * succeeds or throws.
 */
using System;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;
using DrasaZa.data;
using System.Collections.Generic;

namespace DrasaZa.controller
{
    public class RecebtoMercadoriaItensFacade
    {
        /// <summary>
        /// Created once when the type is initialized; the private constructor keeps any other
        /// instance from being made, so every caller of Instance gets this same object.
        /// </summary>
        private static readonly RecebtoMercadoriaItensFacade objRecebtoMercadoriaItensFacade = new RecebtoMercadoriaItensFacade();

        /// <summary>
        /// These fields belong to the single shared instance; the list method keeps its parameters
        /// and reader in locals so concurrent calls do not share them.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;


        private RecebtoMercadoriaItensFacade() { }

        public static RecebtoMercadoriaItensFacade Instance
        {
            get
            {
                return objRecebtoMercadoriaItensFacade;
            }
        }

        /// <summary>
        /// Returns one item object per row the procedure yields, in the order the reader delivers
        /// them; a receipt with no items gives an empty list, not null. Any failure while executing
        /// or mapping is thrown on to the caller after the reader is released.
        /// </summary>
        public List<RecebtoMercadoriaItens> ListRecebtoMercadoriaItens(RecebtoMercadoria objVO)
        {
            List<RecebtoMercadoriaItens> dados = new List<RecebtoMercadoriaItens>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {

                objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@fk_id_receb", SqlDbType.Char);
                // The key comes from the receipt's id property, not from an item field, and is
                // sent typed as Char; objVO must not be null, or this line throws before any query
                // runs.
                objSqlParameter[0].Value = objVO.id;



                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_RECEBTO_MERC_ITENS_LISTA", objSqlParameter);
                while (dr.Read())
                {

                    // PopulateObjectReader reads whatever row the reader currently points at, so
                    // it must run only after Read has returned true.
                    dados.Add(PopulateObjectReader(dr));


                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                // If ExecuteReader throws, dr is still null and there is nothing to close.
                if (dr != null)
                {
                    // Both calls run on every path that obtained a reader, including when a row
                    // mapping threw part way through the loop.
                    dr.Close();
                    dr.Dispose();
                }
            }

            return dados;

        }

        /// <summary>
        /// Builds a fresh item from the current row by column name, passing each value through the
        /// UtilitarioDBNull helper (Int, String or Double) that matches the property's type. If any
        /// of these unguarded lookups throws, for example because the procedure does not return
        /// that column, the whole listing ends.
        /// </summary>
        private RecebtoMercadoriaItens PopulateObjectReader(NullableDataReader dr)
        {


            RecebtoMercadoriaItens objVO = new RecebtoMercadoriaItens();

            //recebtomercadoriaitens
            
            objVO.fk_id_receb = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_receb"]);
            objVO.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            objVO.id_item_estoque = UtilitarioDBNull.Instance.DBNullInt(dr["id_item_estoque"]);
            objVO.fk_cod_unidade = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade"]);
            objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            objVO.unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);

            // Each tax block has the same layout: a string situation code, then Double columns for
            // the rate, the base and the amount, with PIS and Cofins adding one more aliquot value
            // column.
            objVO.sit_tributaria_ICMS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS"]);
            objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            objVO.perc_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms"]);
            objVO.base_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms"]);
            objVO.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]);



            objVO.perc_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms_st"]);
            objVO.base_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms_st"]);
            objVO.vlr_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms_st"]);
            objVO.perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]);

            objVO.sit_tributaria_IPI = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_IPI"]);
            objVO.perc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi"]);
            objVO.base_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["base_ipi"]);
            objVO.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]);

            objVO.sit_tributaria_PIS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_PIS"]);
            objVO.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]);
            objVO.base_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["base_pis"]);
            objVO.vlr_aliq_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_aliq_pis"]);
            objVO.vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]);

            objVO.sit_tributaria_Cofins = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_Cofins"]);
            objVO.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]);
            objVO.base_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["base_cofins"]);
            objVO.vlr_aliq_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_aliq_cofins"]);
            objVO.vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]);



            objVO.fk_cod_tipo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo"]);
            objVO.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);
            objVO.desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto"]);
            objVO.iva = UtilitarioDBNull.Instance.DBNullDouble(dr["iva"]);

            objVO.vlr_frete_item = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_frete_item"]);
            objVO.vlr_seguro_item = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_seguro_item"]);
            objVO.outras_desp_item = UtilitarioDBNull.Instance.DBNullDouble(dr["outras_desp_item"]);
            objVO.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            objVO.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
            objVO.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            objVO.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);

            objVO.fk_cod_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pedido"]);
            objVO.item_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["item_pedido"]);
            objVO.total_prod = UtilitarioDBNull.Instance.DBNullDouble(dr["total_prod"]);


            // From here on, each column is read in its own try with an empty catch. If one is
            // absent from the result set or cannot be converted, only that property keeps the
            // value a new object starts with, and the remaining guarded columns are still tried.
            try
            {
                objVO.sit_tributaria_ICMS_entrada = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS_entrada"]);
            }
            catch
            {

            }

            try
            {
                objVO.fk_cod_tipo_entrada = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo_entrada"]);
            }
            catch{ 
            
            }


                try
                {
                    objVO.cod_cfop_entrada = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop_entrada"]);
                }
                catch
                {

                }


               try
               {
                   objVO.origem_merc = UtilitarioDBNull.Instance.DBNullString(dr["origem_merc"]);
               }
               catch
               {
                   
               }


               try
               {
                   objVO.pRedBCST = UtilitarioDBNull.Instance.DBNullDouble(dr["pRedBCST"]);                   
               }
               catch
               {
               
               }

               try
               {
                   objVO.vlr_pauta = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pauta"]);
               }
               catch
               {

               }



            return objVO;

        }



    }
}
