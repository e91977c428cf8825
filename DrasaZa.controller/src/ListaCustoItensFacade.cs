/*
 * Fetches the expense items of a cost list by calling PR_LISTA_CUSTO_ITENS_LISTAR with
 * fk_cod_lista_custo and fk_adm_cli. ListaListaCustoItens returns the result as a DataSet on its
 * own connection. ListListaCustoItens streams it through the nullable reader and maps each row
 * with PopulateObjectReader into ListaCustoItens objects. Callers use the one shared instance from
 * Instance.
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
    public class ListaCustoItensFacade
    {

        #region ListaCustoItensFacade - Construtores

        /// <summary>
        /// The single shared instance; the explicit empty static constructor below ties its
        /// creation to the first use of the class.
        /// </summary>
        static readonly ListaCustoItensFacade objListaCustoItensFacade 
                            = new ListaCustoItensFacade();
        /// <summary>
        /// Instance fields of the shared object; the methods declare locals with the same names and
        /// work only with those, so concurrent calls don't share a parameter array or reader.
        /// </summary>
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        static ListaCustoItensFacade(){ }
        
        ListaCustoItensFacade() { }

        public static ListaCustoItensFacade Instance
        {
            get
            {
                return objListaCustoItensFacade;
            }
        }

        #endregion 

        #region ListaCustoItensFacade - Métodos

        #region ListaCustoItensFacade - ListaListaCustoItens

        /// <summary>
        /// Null filter properties are sent as DBNull.Value, so the procedure receives SQL NULL.
        /// Fill opens and closes the connection itself, and the using blocks release the command,
        /// adapter and connection even when Fill throws.
        /// </summary>
        public System.Data.DataSet ListaListaCustoItens(DrasaZa.business.ListaCustoItens objVO)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            string connStr = DrasaZa.data.DataConexao.Instance.StrConnectionString;


            try
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(connStr))
                {
                    using (System.Data.SqlClient.SqlCommand cmd
                            = new System.Data.SqlClient.SqlCommand("PR_LISTA_CUSTO_ITENS_LISTAR", cn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;

                        using (System.Data.SqlClient.SqlDataAdapter adap
                            = new System.Data.SqlClient.SqlDataAdapter())
                        {
                            adap.SelectCommand = cmd;

                            if (objVO.fk_cod_lista_custo == null)
                                adap.SelectCommand.Parameters.AddWithValue("@fk_cod_lista_custo", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters.AddWithValue("@fk_cod_lista_custo", objVO.fk_cod_lista_custo);

                            if (objVO.fk_adm_cli == null)
                                adap.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);

                            adap.Fill(ds);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            // The DataSet is disconnected, so the caller can read it after the connection has been
            // disposed.
            return ds;
        }
        #endregion

        #region ListaCustoItensFacade - ListaListaCustoItens
       
        /// <summary>
        /// Same query as ListaListaCustoItens, but the two values go in as typed Int parameters
        /// copied straight from objVO, and the rows come back as objects. An empty result gives an
        /// empty list.
        /// </summary>
        public List<ListaCustoItens> ListListaCustoItens(ListaCustoItens objVO)
        {

            List<ListaCustoItens> listListaCustoItens = new List<ListaCustoItens>();
            // Starts as null, so the finally block closes the reader only if ExecuteReader
            // returned one.
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@fk_cod_lista_custo", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_lista_custo;

                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;
               

                 dr = DataExecuteNullableReader.Instance
                            .ExecuteReader(CommandType.StoredProcedure,
                                        "PR_LISTA_CUSTO_ITENS_LISTAR",
                                         objSqlParameter);
                while (dr.Read())
                {
                    listListaCustoItens.Add(PopulateObjectReader(dr));
                }

             }
            catch (Exception ex)
            {
                throw (ex);
            }

            finally
            {
                // Closes and disposes the reader on both the success and the failure path,
                // including when PopulateObjectReader throws partway through the loop.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }

            return listListaCustoItens;
        }
       
        #endregion

        #region ListaCustoItensFacade - PopulateObjectReader

        /// <summary>
        /// Maps the current row into a new ListaCustoItens. fk_cod_lista_custo goes through
        /// DBNullInt, item and fk_adm_cli through DBNullInt1, and perc_despesa through
        /// DBNullDouble1. Only the current row is read; the caller's loop advances the reader.
        /// </summary>
        private ListaCustoItens PopulateObjectReader(NullableDataReader dr)
        {

            try
            {
                ListaCustoItens listaCustoItensVO = new ListaCustoItens();

                listaCustoItensVO.fk_cod_lista_custo = 
                    UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_lista_custo"]);

                listaCustoItensVO.item = UtilitarioDBNull.Instance.DBNullInt1(dr["item"]);
                listaCustoItensVO.nome_despesa = UtilitarioDBNull.Instance.DBNullString(dr["nome_despesa"]);
                listaCustoItensVO.perc_despesa = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_despesa"]);
                listaCustoItensVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);

                return listaCustoItensVO;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion



        #endregion 
    }
}
