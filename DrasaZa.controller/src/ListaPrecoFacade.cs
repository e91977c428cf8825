/*
 * Lists, saves and deletes price lists through stored procedures. ListListaPreco sends four
 * filters to PR_LISTA_PRECO_LISTA and maps each returned row with PopulateObjectReader. ObterDS
 * calls the same procedure with the same four filters but returns the raw DataSet from a
 * connection it opens itself. SalvarListaPreco sends header values and eleven relacao_ strings to
 * PR_LISTA_PRECO_SALVAR and returns the scalar result as text. ExcluirListaPreco turns the scalar
 * result of PR_LISTA_PRECO_EXCLUIR into a Boolean.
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
    /// Facade for price lists. It is a single shared instance, and every call uses its own local
    /// parameter array and reader.
    /// </summary>
    public class ListaPrecoFacade
    {

        #region ListaPrecoFacade - Construtores

        /// <summary>
        /// Built on first use of the class and handed out by Instance; the private constructor
        /// stops any other instance from being created.
        /// </summary>
        static readonly ListaPrecoFacade objListaPrecoFacade 
                            = new ListaPrecoFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        /// <summary>
        /// With an explicit static constructor the type is not marked beforefieldinit, so the
        /// instance is created when the class is first touched.
        /// </summary>
        static ListaPrecoFacade(){ }
        
        ListaPrecoFacade() { }

        public static ListaPrecoFacade Instance
        {
            get
            {
                return objListaPrecoFacade;
            }
        }

        #endregion 

        #region ListaPrecoFacade - Métodos

        #region ListaPrecoFacade - ListaListaPreco
       
        /// <summary>
        /// Returns one ListaPreco per row of PR_LISTA_PRECO_LISTA, in the order the procedure
        /// yields them, or an empty list when there are none. id, dsc_lista, fk_cod_pgto and
        /// fk_adm_cli are copied from objVO as filter values.
        /// </summary>
        public List<ListaPreco> ListListaPreco(ListaPreco objVO)
        {

            List<ListaPreco> listListaPreco = new List<ListaPreco>();
            // Stays null until ExecuteReader returns, which lets the finally block skip closing
            // when the call itself failed.
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                
                objSqlParameter[1] = new SqlParameter("@dsc_lista", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_lista;
                
                objSqlParameter[2] = new SqlParameter("@fk_cod_pgto", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_pgto;

                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance
                            .ExecuteReader(CommandType.StoredProcedure,
                                        "PR_LISTA_PRECO_LISTA",
                                         objSqlParameter);
                // PopulateObjectReader reads six named columns from each row. An exception there
                // stops the loop and reaches the caller after the finally block has closed the
                // reader.
                while (dr.Read())
                {
                    listListaPreco.Add(PopulateObjectReader(dr));
                }

             }
            catch (Exception ex)
            {
                throw (ex);
            }

            finally
            {
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }

            return listListaPreco;
        }
       
        #endregion

        #region ListaPrecoFacade - PopulateObjectReader

        /// <summary>
        /// Has no try block, so a failure reading any of the six columns goes straight to
        /// ListListaPreco. id and fk_cod_pgto use DBNullInt while fk_adm_cli uses DBNullInt1.
        /// </summary>
        private ListaPreco PopulateObjectReader(NullableDataReader dr)
        {
            ListaPreco listaPrecoVO = new ListaPreco();

            listaPrecoVO.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            listaPrecoVO.dsc_lista = UtilitarioDBNull.Instance.DBNullString(dr["dsc_lista"]);
            listaPrecoVO.fk_cod_pgto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pgto"]);
            listaPrecoVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            listaPrecoVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            listaPrecoVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);

            return listaPrecoVO;
        }
        #endregion

        #region ListaPrecoFacade - SalvarListaPreco

        /// <summary>
        /// Sends sixteen values to PR_LISTA_PRECO_SALVAR and returns the scalar result as a string,
        /// or null when the helper returns null. For example, a result of 7 comes back as "7".
        /// </summary>
        public String  SalvarListaPreco(ListaPreco objVO)
        {
           
            try
            {
                // Sized exactly for indexes 0 to 15; adding a parameter without raising this size
                // throws IndexOutOfRangeException at the new assignment.
                SqlParameter[] objSqlParameter = new SqlParameter[16];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                
                objSqlParameter[1] = new SqlParameter("@dsc_lista", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_lista;
                
                objSqlParameter[2] = new SqlParameter("@fk_cod_pgto", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_pgto;
               
                objSqlParameter[3] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.criado_por;

               
                // The eleven relacao_ values at indexes 4 to 14 are each sent as a single VarChar.
                // PopulateObjectReader reads none of them back; it maps only id, dsc_lista,
                // fk_cod_pgto, dt_criacao, criado_por and fk_adm_cli.
                objSqlParameter[4] = new SqlParameter("@relacao_produto", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_produto;
                
                objSqlParameter[5] = new SqlParameter("@relacao_vlr_min", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_vlr_min;
                
                objSqlParameter[6] = new SqlParameter("@relacao_vlr_max", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_vlr_max;
                
                objSqlParameter[7] = new SqlParameter("@relacao_vlr_med", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_vlr_med;
                
                objSqlParameter[8] = new SqlParameter("@relacao_perc_comissao_min", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.relacao_perc_comissao_min;
                
                objSqlParameter[9] = new SqlParameter("@relacao_perc_comissao_max", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.relacao_perc_comissao_max;
                
                objSqlParameter[10] = new SqlParameter("@relacao_perc_comissao_med", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.relacao_perc_comissao_med;

                objSqlParameter[11] = new SqlParameter("@relacao_qtde_produto", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.relacao_qtde_produto;

                objSqlParameter[12] = new SqlParameter("@relacao_perc_lucro_min", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.relacao_perc_lucro_min;

                objSqlParameter[13] = new SqlParameter("@relacao_perc_lucro_med", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.relacao_perc_lucro_med;

                objSqlParameter[14] = new SqlParameter("@relacao_perc_lucro_max", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.relacao_perc_lucro_max;
                
                objSqlParameter[15] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[15].Value = objVO.fk_adm_cli;


                // The connection comes from DataConexao.obterConnection and is passed, with the
                // procedure name and the sixteen parameters, to the scalar helper.
                object objReturn = DataExecuteScalar.Instance
                                    .ExecuteScalar(DataConexao.Instance.obterConnection()
                                    , "PR_LISTA_PRECO_SALVAR", objSqlParameter);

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

        #region ListaPrecoFacade - ListaPrecoFacade - ExcluirListaPreco

        /// <summary>
        /// Deletes the price list identified by id and fk_adm_cli. The Boolean it returns depends
        /// only on whether the scalar result is null.
        /// </summary>
        public Boolean ExcluirListaPreco(ListaPreco objVO)
        {

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                var objReturn =  DataExecuteScalar.Instance
                                    .ExecuteScalar(DataConexao.Instance.obterConnection()
                                            , "PR_LISTA_PRECO_EXCLUIR", objSqlParameter);

                    // A non-null result gives false and a null result gives true. The value of a
                    // non-null result is not inspected, so a result of 0 and a result of 1 both
                    // give false.
                    if (objReturn != null)
                        return false;
                    else
                        return true;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            

        }
        #endregion

        #region ListaPrecoFacade - Obter Design 
        /// <summary>
        /// USADO PRA PESQUISA LIGTH BOX
        /// </summary>
        public DataSet ObterDS(ListaPreco objVO)
        {
            // Returns the same rows as ListListaPreco in a DataSet, using a connection built from
            // the connection string instead of the reader helper.
            DataSet ds = new DataSet();

            string connStr = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection cn = new SqlConnection(connStr))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_LISTA_PRECO_LISTA", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adap = new SqlDataAdapter())
                        {
                            adap.SelectCommand = cmd;

                            // A null filter is sent as DBNull.Value, so the procedure gets SQL
                            // NULL. Otherwise AddWithValue infers the SQL type from the value's
                            // .NET type. The same applies to the three filters that follow.
                            if (objVO.id == null)
                                 adap.SelectCommand.Parameters.AddWithValue("@id", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters
                                  .AddWithValue("@id", objVO.id);

                            if (objVO.dsc_lista == null)
                                adap.SelectCommand.Parameters.AddWithValue("@dsc_lista", System.DBNull.Value);
                            else
                                 adap.SelectCommand.Parameters
                                .AddWithValue("@dsc_lista", objVO.dsc_lista);

                            if (objVO.fk_cod_pgto == null)
                                adap.SelectCommand.Parameters.AddWithValue("@fk_cod_pgto", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters
                               .AddWithValue("@fk_cod_pgto", objVO.fk_cod_pgto);

                            if (objVO.fk_adm_cli == null)
                                adap.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", System.DBNull.Value);
                            else
                                adap.SelectCommand.Parameters
                               .AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);

                            // Fill opens the connection, loads the result into the DataSet and
                            // closes the connection again; the using blocks dispose the adapter,
                            // command and connection even when it throws.
                            adap.Fill(ds);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            // The DataSet is disconnected, so it stays usable after the connection has been
            // disposed.
            return ds;
        }
        #endregion

        #endregion 
    }
}
