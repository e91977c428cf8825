/*
 * Reads, saves and deletes cost lists through stored procedures on SQL Server. Callers get the one
 * shared instance from Instance and pass a ListaCusto whose properties serve either as filters or
 * as the values to store. ListListaCusto runs PR_LISTA_CUSTO_LISTAR through the nullable reader
 * and maps each row with PopulateObjectReader. ObterDS runs the same procedure on a connection it
 * opens itself and returns the raw DataSet. SalvarListaCusto and ExcluirListaCusto send their
 * parameters through the scalar helper and return its result as text, and no data is kept between
 * calls.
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
    public class ListaCustoFacade
    {

        #region ListaCustoFacade - Construtores

        /// <summary>
        /// Created once, when the class is first used, and handed out by Instance; because the
        /// constructor is private, no other instance can be made.
        /// </summary>
        static readonly ListaCustoFacade objListaCustoFacade 
                            = new ListaCustoFacade();
        /// <summary>
        /// These two are instance fields of the single shared instance. The methods declare locals
        /// of the same names, so each call keeps its own parameter array and reader.
        /// </summary>
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        /// <summary>
        /// An explicit static constructor, even an empty one, keeps the type from being marked
        /// beforefieldinit, so the field initializer runs when the class is first touched.
        /// </summary>
        static ListaCustoFacade(){ }
        
        /// <summary>
        /// Private, so code outside the class can reach the facade only through Instance.
        /// </summary>
        ListaCustoFacade() { }

        public static ListaCustoFacade Instance
        {
            get
            {
                return objListaCustoFacade;
            }
        }

        #endregion 

        #region ListaCustoFacade - Métodos

        #region ListaCustoFacade - ListaListaCusto
       
        /// <summary>
        /// Builds three filter parameters from objVO, streams the rows of PR_LISTA_CUSTO_LISTAR and
        /// turns each row into a ListaCusto. No rows gives an empty list. An exception from the
        /// call or from mapping reaches the caller after the finally block has closed the reader.
        /// </summary>
        public List<ListaCusto> ListListaCusto(ListaCusto objVO)
        {

            List<ListaCusto> listListaCusto = new List<ListaCusto>();
            // Declared before the try and set to null, so the finally block can tell whether
            // ExecuteReader ever returned a reader.
            NullableDataReader dr = null;
            try
            {
                // The names and order must match what PR_LISTA_CUSTO_LISTAR declares; each value
                // is copied straight from objVO.
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@cod_lista_custo", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_lista_custo;
                
                objSqlParameter[1] = new SqlParameter("@nome_lista_custo", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_lista_custo;

                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                // The reader is held in the dr local so the finally block can close it.
                dr = DataExecuteNullableReader.Instance
                            .ExecuteReader(CommandType.StoredProcedure,
                                        "PR_LISTA_CUSTO_LISTAR",
                                         objSqlParameter);
                // Each Read advances one row. PopulateObjectReader then reads eleven columns of
                // the current row by name, so the result set has to supply all of them.
                while (dr.Read())
                {
                    listListaCusto.Add(PopulateObjectReader(dr));
                }

             }
            catch (Exception ex)
            {
                throw (ex);
            }

            finally
            {
                // Runs on success and on failure; if ExecuteReader itself threw, dr is still null
                // and nothing is closed.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }

            return listListaCusto;
        }
       
        #endregion

        #region ListaCustoFacade - PopulateObjectReader

        /// <summary>
        /// Maps the reader's current row to a new ListaCusto, passing each column through a
        /// UtilitarioDBNull helper. It never advances the reader; the loop in ListListaCusto does
        /// that.
        /// </summary>
        private ListaCusto PopulateObjectReader(NullableDataReader dr)
        {

            try
            {
                ListaCusto listaCustoVO = new ListaCusto();

                // Key and foreign-key columns go through DBNullInt1 and text columns through
                // DBNullString. dt_criacao and dt_alteracao use two different date helpers,
                // DBNullDateTime and DBNullDateTime1.
                listaCustoVO.cod_lista_custo = UtilitarioDBNull.Instance.DBNullInt1(dr["cod_lista_custo"]);

                listaCustoVO.nome_lista_custo = UtilitarioDBNull.Instance.DBNullString(dr["nome_lista_custo"]);
                listaCustoVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
                listaCustoVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
                listaCustoVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_alteracao"]);
                listaCustoVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
                listaCustoVO.atualizar_cadastro = UtilitarioDBNull.Instance.DBNullString(dr["atualizar_cadastro"]);
                listaCustoVO.fk_id_lista_preco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_lista_preco"]);
                // Both percentages are read back with DBNullDouble1, while SalvarListaCusto sends
                // the same properties as SqlDbType.Decimal parameters.
                listaCustoVO.perc_venda_med = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_venda_med"]);
                listaCustoVO.perc_venda_max = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_venda_max"]);
                listaCustoVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);

                return listaCustoVO;
            }
            catch (Exception ex)
            {
                throw (ex);
            }

        }
        #endregion

        #region ListaCustoFacade - Salvar Lista Custo

        /// <summary>
        /// Sends eleven values from objVO to PR_LISTA_CUSTO_SALVAR on the connection from
        /// DataConexao. It returns the scalar result as a string, or null when the helper returns
        /// null.
        /// </summary>
        public String SalvarListaCusto(ListaCusto objVO)
        {
          
            try
            {

                // Sized exactly for indexes 0 to 10; adding a parameter without raising this size
                // throws IndexOutOfRangeException at the new assignment.
                SqlParameter[] objSqlParameter = new SqlParameter[11];

                objSqlParameter[0] = new SqlParameter("@cod_lista_custo", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_lista_custo;
                
                objSqlParameter[1] = new SqlParameter("@nome_lista_custo", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_lista_custo;
                
                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.criado_por;
                
                objSqlParameter[3] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.alterado_por;
                
                objSqlParameter[4] = new SqlParameter("@atualizar_cadastro", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.atualizar_cadastro;

                objSqlParameter[5] = new SqlParameter("@fk_id_lista_preco", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_id_lista_preco;

                objSqlParameter[6] = new SqlParameter("@perc_venda_med", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.perc_venda_med;

                objSqlParameter[7] = new SqlParameter("@perc_venda_max", SqlDbType.Decimal);
                objSqlParameter[7].Value = objVO.perc_venda_max;

                // relacao_nome_despesa and relacao_perc_despesa are only sent, each as a single
                // VarChar value; PopulateObjectReader never reads them back into a ListaCusto.
                objSqlParameter[8] = new SqlParameter("@relacao_nome_despesa", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.relacao_nome_despesa;

                objSqlParameter[9] = new SqlParameter("@relacao_perc_despesa", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.relacao_perc_despesa;

                objSqlParameter[10] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[10].Value = objVO.fk_adm_cli;


                object objReturn = DataExecuteScalar.Instance
                                    .ExecuteScalar(DataConexao.Instance.obterConnection()
                                             , "PR_LISTA_CUSTO_SALVAR", objSqlParameter);

                // Any non-null result is converted with ToString, so a numeric result of 42 comes
                // back as "42".
                if (objReturn != null)
                    return objReturn.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region ListaCustoFacade - ListaCustoFacade - ExcluirListaCusto

        /// <summary>
        /// Deletes the cost list that the procedure identifies by both cod_lista_custo and
        /// fk_adm_cli. The scalar result is returned as text, as in SalvarListaCusto.
        /// </summary>
        public String ExcluirListaCusto(ListaCusto objVO)
        {

            try
            {

                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@cod_lista_custo", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_lista_custo;

                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                object objReturn = DataExecuteScalar.Instance
                                    .ExecuteScalar(DataConexao.Instance
                                        .obterConnection(), "PR_LISTA_CUSTO_EXCLUIR"
                                                 , objSqlParameter);

                if (objReturn != null)
                    return objReturn.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw (ex);
            }
            

        }
        #endregion

        #region ListaCustoFacade - Obter Design 
        /// <summary>
        /// USADO PRA PESQUISA LIGTH BOX
        /// </summary>
        public DataSet ObterDS(ListaCusto objVO)
        {
            // Gives the same listing as ListListaCusto but as a DataSet, on a connection built
            // from the connection string instead of through the reader helper.
            DataSet ds = new DataSet();

            string connStr = DataConexao.Instance.StrConnectionString;

            try
            {
                // Each using disposes its object on exit, including when Fill throws, so the
                // connection is released on every path.
                using (SqlConnection cn = new SqlConnection(connStr))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_LISTA_CUSTO_LISTAR", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adap = new SqlDataAdapter())
                        {
                            adap.SelectCommand = cmd;

                            // A null property is sent as DBNull.Value, which reaches the procedure
                            // as SQL NULL; a parameter whose Value stayed null would not be sent
                            // at all. The same rule applies to the next two filters.
                            if (objVO.cod_lista_custo == null)
                                 adap.SelectCommand.Parameters.AddWithValue("@cod_lista_custo", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters
                                  .AddWithValue("@cod_lista_custo", objVO.cod_lista_custo);

                            if (objVO.nome_lista_custo == null)
                                adap.SelectCommand.Parameters.AddWithValue("@nome_lista_custo", System.DBNull.Value);
                            else
                                 adap.SelectCommand.Parameters
                                .AddWithValue("@nome_lista_custo", objVO.nome_lista_custo);

                            if (objVO.fk_adm_cli == null )
                                adap.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters
                               .AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);

                            // Fill opens the closed connection, loads the first result set into a
                            // table named Table and any further ones into Table1 and so on, then
                            // closes the connection again.
                            adap.Fill(ds);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            // The DataSet is disconnected, so it stays readable after the using blocks have
            // disposed the connection.
            return ds;
        }
        #endregion

        #endregion 
    }
}
