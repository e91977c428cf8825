/*
 * Reads quantity-based price rows for a price list through the stored procedure
 * PR_LISTA_PRECO_ITENS_QTDE_LISTA, either as typed ListaPrecoItensQtde objects or as an untyped
 * DataSet. ListListaPrecoItensQtde passes four typed parameters to DataExecuteNullableReader and
 * hands each returned row to PopulateObjectReader, which copies the columns into a new object.
 * ObterDS builds its own connection from DataConexao's connection string and lets a SqlDataAdapter
 * fill a DataSet from the same procedure. Callers reach both methods through the shared Instance,
 * since the constructor is private.
 */
using System;

using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class ListaPrecoItensQtdeFacade
    {
        #region Singleton
        /// <summary>
        /// Created once, when the class is first used; because the constructor is private, Instance
        /// always returns this object.
        /// </summary>
        private static readonly ListaPrecoItensQtdeFacade objListaPrecoItensQtdeFacade = new ListaPrecoItensQtdeFacade();
        #endregion

        /// <summary>
        /// Instance fields on a shared singleton; the listing keeps its parameters and reader in
        /// locals so concurrent calls do not share them.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;


        private ListaPrecoItensQtdeFacade()
        {
        }


        public static ListaPrecoItensQtdeFacade Instance
        {
            get { return objListaPrecoItensQtdeFacade; }
        }

        public List<ListaPrecoItensQtde> ListListaPrecoItensQtde(ListaPrecoItensQtde objVO)
        {
            List<ListaPrecoItensQtde> colListVO = new List<ListaPrecoItensQtde>();
            NullableDataReader dr = null;

            try
            {

                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@fk_id_lista_preco", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_id_lista_preco;
                objSqlParameter[1] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_seq_cod_produto;
                objSqlParameter[2] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.qtde_max;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;

                // The reader is held in a local so the finally block can close it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_LISTA_PRECO_ITENS_QTDE_LISTA", objSqlParameter);

                // Each Read moves to the next row. PopulateObjectReader reads whatever row is
                // current, so it is only valid inside this loop.
                while (dr.Read())
                {
                    colListVO.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If ExecuteReader threw, dr is still null and there is nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return colListVO;

        }


        /// <summary>
        /// Builds a new object from the current row. Each column goes through a UtilitarioDBNull
        /// helper that converts database nulls. fk_adm_cli uses DBNullInt1, while the list id and
        /// product code use DBNullInt, and the quantity and value bounds use DBNullDouble.
        /// </summary>
        private ListaPrecoItensQtde PopulateObjectReader(NullableDataReader dr)
        {
            ListaPrecoItensQtde objVO = new ListaPrecoItensQtde();
            objVO.fk_id_lista_preco = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_lista_preco"]);
            objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            objVO.qtde_min = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_min"]);
            objVO.qtde_max = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_max"]);
            objVO.vlr_min = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_min"]);
            objVO.vlr_max = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_max"]);
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            return objVO;
        }

        /// <summary>
        /// metodo para retorna tabelas do banco de dados
        /// </summary>
        /// <param name="objVO">objvo de listaprecoitensqtde</param>
        public DataSet ObterDS(ListaPrecoItensQtde objVO)
        {
            // The DataSet is created up front and returned as filled. A procedure that returns no
            // rows still gives back this DataSet instead of null.
            DataSet ds = new DataSet();
            String connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                // The nested using blocks dispose the adapter, command and connection in reverse
                // order. Fill opens the closed connection itself and closes it again, so no
                // explicit Open is needed.
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_LISTA_PRECO_ITENS_QTDE_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // A list id of zero is sent as DBNull.Value instead of 0, so zero
                            // counts as "no value" for this parameter. The three parameters below
                            // switch to DBNull.Value only when their property is null.
                            if (objVO.fk_id_lista_preco!= 00)
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_lista_preco", objVO.fk_id_lista_preco);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_lista_preco", DBNull.Value);

                          

                            if (objVO.fk_seq_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            // As in the reader-based listing, qtde_max supplies @qtde. The
                            // procedure binds parameters by name, so the order they are added here
                            // does not matter.
                            if (objVO.qtde_max != null)
                                da.SelectCommand.Parameters.AddWithValue("@qtde", objVO.qtde_max);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@qtde", DBNull.Value);

                          

                            if (objVO.fk_adm_cli != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }


    }
}
