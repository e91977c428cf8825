/*
 * Wraps the CartaCorrecao stored procedures behind one shared instance reached through Instance.
 * ListCartaCorrecao runs PR_CARTA_CORRECAO_LISTA with four filters and maps each row to a
 * CartaCorrecao through PopulateObjectReader. ListaCartaCorrecaoDS runs the same procedure but
 * returns the raw rows in a DataSet. SalvarCartaCorrecao and ExcluirCartaCorrecao send a record,
 * or its key, to their procedures and return the scalar reply as text. ListaCartaCorrecao fills a
 * DataSet from the report procedure PR_REL_CARTA_CORRECAO.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    
    /// <summary>
    /// Classe que implementa a camada controller da classe
    /// CartaCorrecao
    /// </summary>
    /// <remarks>
    /// CONEXAO AO BANCO DE DADOS E SQURLS
    /// </remarks>
    public class CartaCorrecaoFacade 
    {
        /// <summary>
        /// One instance is shared by every caller. Each call keeps its parameters and reader in
        /// local variables, so calls running at the same time do not interfere with each other.
        /// </summary>
        private static readonly CartaCorrecaoFacade objCartaCorrecaoFacade = new CartaCorrecaoFacade();

        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;
        /// <summary>
        /// The private constructor leaves the static field as the only instance, so callers reach
        /// it through Instance.
        /// </summary>
        private CartaCorrecaoFacade(){}

        public static CartaCorrecaoFacade Instance
        {
            get
            {
                return objCartaCorrecaoFacade;
            }
        }
	
        /// <summary>
        /// Metodo responsavel por listar as cartas de correcao conforme o filtro informado.
        /// </summary>
        /// <param name="objVO">Filtro da pesquisa</param>
        public List<DrasaZa.business.CartaCorrecao> ListCartaCorrecao(CartaCorrecao objVO)
        {
            // Created before the query, so a result set with no rows yields an empty list rather
            // than null.
            List<DrasaZa.business.CartaCorrecao> lista = new List<DrasaZa.business.CartaCorrecao>();
            NullableDataReader dr = null;
            try
            {
                // These four names match the filters ListaCartaCorrecaoDS adds to
                // PR_CARTA_CORRECAO_LISTA. A change to that procedure's parameters has to reach
                // both methods.
                SqlParameter[] objSqlParameter = new SqlParameter[4];
				
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
			    objSqlParameter[0].Value = objVO.fk_cod_emp;
			
                objSqlParameter[1] = new SqlParameter("@cod_carta", SqlDbType.Int);
			    objSqlParameter[1].Value = objVO.cod_carta;
			
                objSqlParameter[2] = new SqlParameter("@fk_nf", SqlDbType.Int);
			    objSqlParameter[2].Value = objVO.fk_nf;
			
                objSqlParameter[3] = new SqlParameter("@fk_cod_ocor", SqlDbType.Int);
	
                objSqlParameter[3].Value = objVO.fk_cod_ocor;
			

                // If this call throws, dr stays null and the finally block below skips closing
                // it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CARTA_CORRECAO_LISTA", objSqlParameter);

                // Each row becomes one CartaCorrecao in the procedure's order. If mapping a row
                // throws, the exception ends the loop and the finally block still closes the
                // reader.
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }    
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lista;
        }

        /// <summary>
        /// Metodo responsavel por carregar informações no objeto CartaCorrecaoVO.
        /// </summary>
        /// <param name="dr">Leitor com os valores do banco de dados</param>
        private CartaCorrecao PopulateObjectReader(NullableDataReader dr)
		{	
            // Every column here is read without a catch, so a column the procedure no longer
            // returns makes the whole listing fail rather than leaving one property unset.
            CartaCorrecao objCartaCorrecaoVO = new CartaCorrecao();
            objCartaCorrecaoVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objCartaCorrecaoVO.cod_carta = UtilitarioDBNull.Instance.DBNullInt(dr["cod_carta"]);
            objCartaCorrecaoVO.fk_nf = UtilitarioDBNull.Instance.DBNullInt(dr["fk_nf"]);
            objCartaCorrecaoVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objCartaCorrecaoVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            // The reader column is cod_clie while the property is fk_cod_clie. The string must
            // follow the column name PR_CARTA_CORRECAO_LISTA returns, not the property name.
            objCartaCorrecaoVO.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["cod_clie"]);
            objCartaCorrecaoVO.razao_soc_clie = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_clie"]);
            objCartaCorrecaoVO.desc_ocorrencia = UtilitarioDBNull.Instance.DBNullString(dr["desc_ocorrencia"]);
            objCartaCorrecaoVO.correcao = UtilitarioDBNull.Instance.DBNullString(dr["correcao"]);
            objCartaCorrecaoVO.fk_cod_ocor = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_ocor"]);
            objCartaCorrecaoVO.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]);
            // item comes back as one integer per row, while SalvarCartaCorrecao sends items,
            // occurrences and corrections as the text parameters relacao_item, relacao_fk_cod_ocor
            // and relacao_correcao.
            objCartaCorrecaoVO.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);

            return objCartaCorrecaoVO;
		}
        public String SalvarCartaCorrecao(CartaCorrecao objVO)
        {
            try
            {
                // Ten parameters fill indexes 0 to 9, and the array size and highest index must
                // change together.
                SqlParameter[] objSqlParameter = new SqlParameter[10];
				
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
			    objSqlParameter[0].Value = objVO.fk_cod_emp;
			
                objSqlParameter[1] = new SqlParameter("@cod_carta", SqlDbType.Int);
			    objSqlParameter[1].Value = objVO.cod_carta;
			
                objSqlParameter[2] = new SqlParameter("@fk_nf", SqlDbType.Int);
			    objSqlParameter[2].Value = objVO.fk_nf;
			
                // The creator and creation date are taken from the VO's own criado_por and
                // dt_criacao. BancoFacade, by contrast, uses a logged-in-user property for its
                // audit parameters.
                objSqlParameter[3] = new SqlParameter("@criado_por", SqlDbType.VarChar);
			    objSqlParameter[3].Value = objVO.criado_por;
			
                objSqlParameter[4] = new SqlParameter("@dt_criacao", SqlDbType.DateTime);
			    objSqlParameter[4].Value = objVO.dt_criacao;
			
                // Each relacao_ value is sent as one VarChar holding whatever text the caller
                // built. This method does no formatting or splitting of its own.
                objSqlParameter[5] = new SqlParameter("@relacao_item", SqlDbType.VarChar);
			    objSqlParameter[5].Value = objVO.relacao_item;
			
                objSqlParameter[6] = new SqlParameter("@relacao_fk_cod_ocor", SqlDbType.VarChar);
			    objSqlParameter[6].Value = objVO.relacao_fk_cod_ocor;
			
                objSqlParameter[7] = new SqlParameter("@relacao_correcao", SqlDbType.VarChar);
			    objSqlParameter[7].Value = objVO.relacao_correcao;
			
                objSqlParameter[8] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
	
                objSqlParameter[8].Value = objVO.flag_inclusao;

                // @observacao is declared as Char, while PopulateObjectReader reads observacao
                // back through DBNullString.
                objSqlParameter[9] = new SqlParameter("@observacao", SqlDbType.Char);

                objSqlParameter[9].Value = objVO.observacao;

                // Runs PR_CARTA_CORRECAO_SALVAR on the connection DataConexao supplies and takes
                // the single value DataExecuteScalar returns.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CARTA_CORRECAO_SALVAR", objSqlParameter);

                // A null reply stays null, and any other value is returned as its ToString text.
                return retorno != null ? retorno.ToString() : null;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public String ExcluirCartaCorrecao(CartaCorrecao objVO)
        {
            try
            {
                // The row to delete is keyed by the pair fk_cod_emp and cod_carta, both of which
                // PopulateObjectReader reads back for a listed letter.
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
	
                objSqlParameter[1] = new SqlParameter("@cod_carta", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_carta;

                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CARTA_CORRECAO_EXCLUIR", objSqlParameter);

                return retorno != null ? retorno.ToString() : null;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Retornar um dataset com o relatorio da carta de correcao
        /// </summary>
        /// <param name="objVO">Filtro da pesquisa</param>
        public DataSet ListaCartaCorrecao(CartaCorrecao objVO)
        {
            DataSet ds = new DataSet();
            // This method builds its own SqlConnection from the connection string, and the using
            // blocks dispose the connection, command and adapter even when Fill throws.
            string connectionString = DrasaZa.data.DataConexao.Instance.StrConnectionString;

            try
            {
                using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    // Runs the report procedure PR_REL_CARTA_CORRECAO rather than the list
                    // procedure, with only two parameters.
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("PR_REL_CARTA_CORRECAO", con))
                    {

                        cmd.CommandType = CommandType.StoredProcedure;
                        using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter())
                        {
                            sda.SelectCommand = cmd;

                            // cod_carta is swapped for DBNull.Value when null, because ADO.NET
                            // does not send a parameter whose Value is null. fk_cod_emp gets no
                            // such check and is passed as it stands.
                            if (objVO.cod_carta != null) { sda.SelectCommand.Parameters.AddWithValue("@cod_carta", objVO.cod_carta); } else { sda.SelectCommand.Parameters.AddWithValue("@cod_carta", DBNull.Value); }
                            sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // Fill opens and closes the connection itself, and adds one table per
                            // result set the report returns.
                            sda.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        /// <summary>
        /// Retornar um dataset com a lista de cartas de correcao
        /// </summary>
        /// <param name="objVO">Filtro da pesquisa</param>
        public DataSet ListaCartaCorrecaoDS(DrasaZa.business.CartaCorrecao objVO)
        {
            DataSet ds = new DataSet();
            string connectionString = DrasaZa.data.DataConexao.Instance.StrConnectionString;

            try
            {
                using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("PR_CARTA_CORRECAO_LISTA", con))
                    {

                        cmd.CommandType = CommandType.StoredProcedure;
                        using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter())
                        {
                            sda.SelectCommand = cmd;
                            // fk_cod_emp is added as it stands, while the other three filters are
                            // replaced by DBNull.Value when null. The four names match
                            // ListCartaCorrecao's array.
                            sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            if (objVO.cod_carta != null) { sda.SelectCommand.Parameters.AddWithValue("@cod_carta", objVO.cod_carta); } else { sda.SelectCommand.Parameters.AddWithValue("@cod_carta", DBNull.Value); }
                            if (objVO.fk_nf != null) { sda.SelectCommand.Parameters.AddWithValue("@fk_nf", objVO.fk_nf); } else { sda.SelectCommand.Parameters.AddWithValue("@fk_nf", DBNull.Value); }
                            if (objVO.fk_cod_ocor != null) { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_ocor", objVO.fk_cod_ocor); } else { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_ocor", DBNull.Value); }

                            // Fill keeps every column the procedure returns, including any that
                            // PopulateObjectReader does not map. It opens and closes the
                            // connection on its own.
                            sda.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }
    }
}
