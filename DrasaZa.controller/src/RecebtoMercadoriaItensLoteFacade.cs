/*
 * Lists the lot lines recorded against a goods receipt. ListRecebtoMercadoriaItensLote, called on
 * the shared Instance, sends the receipt key from the given lot object to a stored procedure.
 * PopulateObjectReader turns each returned row into a lot object, and the reader is closed and
 * disposed in a finally block. Every column is read without a guard, so a missing column or a
 * failed conversion aborts the listing.
 */
using System;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;
using DrasaZa.data;
using System.Collections.Generic;

namespace DrasaZa.controller
{
    public class RecebtoMercadoriaItensLoteFacade
    {
        /// <summary>
        /// Single instance built when the type is initialized; the private constructor prevents any
        /// other from being created.
        /// </summary>
        private static readonly RecebtoMercadoriaItensLoteFacade objRecebtoMercadoriaItensLoteFacade = new RecebtoMercadoriaItensLoteFacade();

        /// <summary>
        /// Not used by the methods, which keep their parameter array and reader in locals.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;


        private RecebtoMercadoriaItensLoteFacade() { }

        public static RecebtoMercadoriaItensLoteFacade Instance
        {
            get
            {
                return objRecebtoMercadoriaItensLoteFacade;
            }
        }

        /// <summary>
        /// Only the fk_id_receb property of objVO is used as input. The result holds one entry per
        /// returned row and is empty, never null, when the receipt has no lots. Errors are rethrown
        /// after the reader is released.
        /// </summary>
        public List<RecebtoMercadoriaItensLote> ListRecebtoMercadoriaItensLote(RecebtoMercadoriaItensLote objVO)
        {
            List<RecebtoMercadoriaItensLote> dados = new List<RecebtoMercadoriaItensLote>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@fk_id_receb", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_id_receb;



                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_RECEBTO_MERC_ITENS_LOTE_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    dados.Add(PopulateObjectReader(dr));

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                // Runs even when ExecuteReader failed, in which case dr is null.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return dados;

        }

        private RecebtoMercadoriaItensLote PopulateObjectReader(NullableDataReader dr)
        {
            RecebtoMercadoriaItensLote objVO = new RecebtoMercadoriaItensLote();

            objVO.fk_id_receb = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_receb"]);
            objVO.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.lote = UtilitarioDBNull.Instance.DBNullString(dr["lote"]);
            objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            // Both dates go through DBNullDateTime1, a different helper from the DBNullDateTime
            // used for due dates in the duplicate facade, so a change to one does not affect the
            // other.
            objVO.fabricacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["fabricacao"]);
            objVO.validade = UtilitarioDBNull.Instance.DBNullDateTime1(dr["validade"]);

            objVO.fk_id_medida = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_medida"]);
            objVO.fk_id_cor = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_cor"]);
            objVO.fk_id_categoria = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_categoria"]);

            // These text columns come from the same row as the fk_id_medida, fk_id_cor and
            // fk_id_categoria ids above, so each lot carries both the id and its text.
            objVO.cor = UtilitarioDBNull.Instance.DBNullString(dr["cor"]);
            objVO.tamanho = UtilitarioDBNull.Instance.DBNullString(dr["tamanho"]);
            objVO.categoria = UtilitarioDBNull.Instance.DBNullString(dr["categoria"]);

            return objVO;

        }



    }
}
