/*
 * Lists the product items for one fk_id_ord_serv, fk_cod_emp and item_ord_serv. It runs
 * PR_ORDEM_ITEM_SERVICO_PRODUTOS_LISTA and maps each returned row into an
 * OrdemItemServicosProdutos. The list method keeps its parameters and reader in locals and closes
 * the reader in a finally block. The mapper reads only fk_id_ord_serv without a guard. Every other
 * column has its own empty catch, so a result set without that column leaves the property unset.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;

namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton facade for product items on a service order. Like the other facades, a single
    /// instance is shared across all callers.
    /// </summary>
    public class OrdemItemServicosProdutosFacade
    {
        /// <summary>
        /// This is the instance that Instance returns. The private constructor keeps it the only
        /// one.
        /// </summary>
        private static readonly OrdemItemServicosProdutosFacade objOrdemItemServicosProdutosFacade = new OrdemItemServicosProdutosFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private OrdemItemServicosProdutosFacade()
        {

        }

        public static OrdemItemServicosProdutosFacade Instance
        {
            get
            {
                return objOrdemItemServicosProdutosFacade;
            }
        }

        /// <summary>
        /// Listagem dos itens da OS de Produtos
        /// </summary>
        /// <param name="objVO">
        /// usar parametros: 
        /// fk_id_ord_serv = numero da os
        /// fk_cod_emp = codigo da empresa
        /// item_ord_serv = item da OS
        /// </param>
        /// <returns></returns>
        public List<OrdemItemServicosProdutos> ListOrdemItemServicosProdutos(OrdemItemServicosProdutos objVO)
        {
            // The list is returned as built, so a query with no rows gives an empty list rather
            // than null.
            List<OrdemItemServicosProdutos> lista = new List<OrdemItemServicosProdutos>();
            // These locals hide the instance fields of the same names. The parameters and the
            // reader used here therefore belong to this call alone.
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                #region PARAMETROS

                // Values are assigned as objVO holds them; no null is replaced with DBNull.Value
                // here.
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_id_ord_serv", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_id_ord_serv;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@item_ord_serv", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item_ord_serv;

                #endregion

                // The reader lands in the local variable that the finally block closes.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(
                        CommandType.StoredProcedure,
                        "PR_ORDEM_ITEM_SERVICO_PRODUTOS_LISTA",
                        objSqlParameter);
                // Each row is mapped before the next Read, and the loop stops when the reader has
                // no more rows.
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                // If ExecuteReader throws before dr is assigned, dr is null and is skipped.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lista;
        }

        /// <summary>
        /// fk_id_ord_serv is the one column the result set must contain, because it is read outside
        /// any guard. Each later read has its own empty catch, so a missing column does not stop
        /// the remaining ones from being read. Most integer columns after fk_id_ord_serv go through
        /// DBNullInt1 rather than DBNullInt.
        /// </summary>
        private OrdemItemServicosProdutos PopulateObjectReader(NullableDataReader dr)
        {
            OrdemItemServicosProdutos obj = new OrdemItemServicosProdutos();
            obj.fk_id_ord_serv = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_ord_serv"]);

            //------------------------------------------------
            #region TRATA EXCEÇÃO DE COLUNA NÃO ENCONTRADA
            //------------------------------------------------
            //CRIADA PARA TRATAR EXCEÇÃO DE COLUNA NÃO ENCONTRADA
            //------------------------------------------------
            try
            {
                obj.item_ord_serv = UtilitarioDBNull.Instance.DBNullInt1(dr["item_ord_serv"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.fk_id_nf = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_nf"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.fk_item_nf = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_item_nf"]);
            }
            catch (Exception err)
            {
            }

            try
            {

                obj.cod_barras = UtilitarioDBNull.Instance.DBNullString(dr["cod_barras"]);
            }
            catch (Exception err)
            {
            }

            try
            {

                obj.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_cod_produto"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.desc_produto = UtilitarioDBNull.Instance.DBNullString(dr["desc_produto"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.modelo = UtilitarioDBNull.Instance.DBNullString(dr["modelo"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.fabricante = UtilitarioDBNull.Instance.DBNullString(dr["fabricante"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.serie = UtilitarioDBNull.Instance.DBNullString(dr["serie"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                // vlr_total is the one value read with DBNullDouble1. Like the other guarded
                // reads, a missing vlr_total column leaves the property unset.
                obj.vlr_total = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_total"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.btu = UtilitarioDBNull.Instance.DBNullString(dr["btu"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.modelo_2 = UtilitarioDBNull.Instance.DBNullString(dr["modelo_2"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]);
            }
            catch (Exception err)
            {
            }

            //------------------------------------------------
            #endregion

            return obj;
        }
    }
}
