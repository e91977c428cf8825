/*
 * Fetches the products of a price list through PR_LISTA_PRECO_ITENS_LISTA, filtered by
 * fk_id_lista_preco, fk_seq_cod_produto, fk_cod_emp, fk_adm_cli and fk_grupo_emp.
 * ListListaPrecoItens streams the rows through the nullable reader and maps them with
 * PopulateObjectReader into ListaPrecoItens objects. ListaListaPrecoItens returns the same
 * procedure's result as a DataSet on a connection of its own. Both send the same five parameter
 * names, and callers reach them through the shared Instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using DrasaZa.business;
using DrasaZa.data;


namespace DrasaZa.controller
{
    /// <summary>
    /// Facade for the items of a price list. It is a shared single instance, and every call uses
    /// its own local parameter array and reader.
    /// </summary>
    public class ListaPrecoItensFacade
    {

        #region ListaPrecoItensFacade - Construtores

        /// <summary>
        /// Created on first use of the class because of the explicit static constructor, and the
        /// only instance because the constructor is private.
        /// </summary>
        static readonly ListaPrecoItensFacade objListaPrecoItensFacade 
                            = new ListaPrecoItensFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        static ListaPrecoItensFacade(){ }
        
        ListaPrecoItensFacade() { }

        public static ListaPrecoItensFacade Instance
        {
            get
            {
                return objListaPrecoItensFacade;
            }
        }

        #endregion 

        #region ListaPrecoItensFacade - Métodos

        #region ListaPrecoItensFacade - ListaListaPrecoItens
       
        /// <summary>
        /// Copies the five filters from objVO into Int parameters, reads every row the procedure
        /// returns and maps each one; an empty result gives an empty list.
        /// </summary>
        public List<ListaPrecoItens> ListListaPrecoItens(ListaPrecoItens objVO)
        {

            List<ListaPrecoItens> listListaPrecoItens = new List<ListaPrecoItens>();
            // Null until the reader exists, so the finally block closes only a reader that was
            // actually opened.
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];

                objSqlParameter[0] = new SqlParameter("@fk_id_lista_preco", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_id_lista_preco;

                objSqlParameter[1] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;

                objSqlParameter[4] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_grupo_emp;

                dr = DataExecuteNullableReader.Instance
                            .ExecuteReader(CommandType.StoredProcedure,
                                        "PR_LISTA_PRECO_ITENS_LISTA",
                                         objSqlParameter);
                // PopulateObjectReader doesn't move the reader; this loop advances one row per
                // pass.
                while (dr.Read())
                {
                    listListaPrecoItens.Add(PopulateObjectReader(dr));
                }

             }
            catch (Exception ex)
            {
                throw (ex);
            }

            finally
            {
                // Runs whether the loop finishes or an exception escapes, so the reader is closed
                // in both cases.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }

            return listListaPrecoItens;
        }
       
        #endregion

        #region ListaPrecoItensFacade - PopulateObjectReader

        /// <summary>
        /// Maps the reader's current row to a new ListaPrecoItens. Ten columns are read directly,
        /// and the last six each sit in their own try block, so an item is still returned when one
        /// of those six can't be read.
        /// </summary>
        private ListaPrecoItens PopulateObjectReader(NullableDataReader dr)
        {
            ListaPrecoItens listaPrecoItensVO = new ListaPrecoItens();

            // The ten columns from fk_id_lista_preco through perc_comissao_max have no guard, so
            // an exception on any of them ends the whole listing in ListListaPrecoItens.
            listaPrecoItensVO.fk_id_lista_preco =
                    UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_lista_preco"]);

            listaPrecoItensVO.fk_seq_cod_produto = 
                    UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);

            listaPrecoItensVO.nome_produto = 
                    UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);

            listaPrecoItensVO.cod_produto =
                    UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);

            listaPrecoItensVO.vlr_min = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_min"]);
            listaPrecoItensVO.vlr_max = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_max"]);
            listaPrecoItensVO.vlr_med = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_med"]);
            listaPrecoItensVO.perc_comissao_min =
                    UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao_min"]);

            listaPrecoItensVO.perc_comissao_med =
                    UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao_med"]);

            listaPrecoItensVO.perc_comissao_max = 
                    UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao_max"]);
            
            // An exception while reading or converting this column is swallowed, and
            // perc_lucro_min keeps whatever value the new ListaPrecoItens started with. Each of
            // the next five reads is handled the same way and independently, so one failing column
            // does not skip the others.
            try
            {
                listaPrecoItensVO.perc_lucro_min =UtilitarioDBNull.Instance.DBNullDouble(dr["perc_lucro_min"]);
            }
            catch { }
            try
            {
                listaPrecoItensVO.perc_lucro_med = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_lucro_med"]);
            }
            catch { }
            try
            {
                listaPrecoItensVO.perc_lucro_max = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_lucro_max"]);
            }
            catch { }
            try
            {
                listaPrecoItensVO.vlr_compra = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_compra"]);
            }
            catch { }
            try
            {
                listaPrecoItensVO.dsc_lista = UtilitarioDBNull.Instance.DBNullString(dr["dsc_lista"]);
            }
            catch { }
            try
            {
                // fk_adm_cli is the only integer column here read with DBNullInt1; the other
                // integer columns use DBNullInt.
                listaPrecoItensVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            }
            catch { }
            return listaPrecoItensVO;
        }
        #endregion

        #region ListaPrecoItensFacade - ListaListaPrecoItens

        /// <summary>
        /// Returns the same result as ListListaPrecoItens but as a DataSet, opening its own
        /// connection from the connection string.
        /// </summary>
        public System.Data.DataSet ListaListaPrecoItens(DrasaZa.business.ListaPrecoItens objVO)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            string connStr = DrasaZa.data.DataConexao.Instance.StrConnectionString;


            try
            {
                using (System.Data.SqlClient.SqlConnection cn
                            = new System.Data.SqlClient.SqlConnection(connStr))
                {
                    using (System.Data.SqlClient.SqlCommand cmd
                            = new System.Data.SqlClient.SqlCommand("PR_LISTA_PRECO_ITENS_LISTA", cn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;

                        using (System.Data.SqlClient.SqlDataAdapter adap
                                    = new System.Data.SqlClient.SqlDataAdapter())
                        {
                            adap.SelectCommand = cmd;

                            // A null filter is sent as DBNull.Value, so the procedure receives SQL
                            // NULL instead of the parameter being left out. A non-null filter goes
                            // in with the type AddWithValue infers from it. The same applies to
                            // all five filters.
                            if (objVO.fk_id_lista_preco == null)
                                adap.SelectCommand.Parameters.AddWithValue("@fk_id_lista_preco", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters
                                  .AddWithValue("@fk_id_lista_preco", objVO.fk_id_lista_preco);

                            if (objVO.fk_seq_cod_produto == null)
                                adap.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters
                                  .AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);

                            if (objVO.fk_cod_emp == null)
                                adap.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters
                                  .AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.fk_adm_cli == null)
                                adap.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters
                                  .AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);

                            if (objVO.fk_grupo_emp == null)
                                adap.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters
                                  .AddWithValue("@fk_grupo_emp", objVO.fk_grupo_emp);

                            // Fill opens the closed connection, loads the result sets and closes
                            // it again; the using blocks dispose the adapter, command and
                            // connection even if it throws.
                            adap.Fill(ds);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            // The DataSet is disconnected, so it is still readable after the connection is gone.
            return ds;
        }
        #endregion    
        #endregion 
    }
}
