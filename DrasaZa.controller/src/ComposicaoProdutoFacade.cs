/*
 * Lists, saves and deletes product compositions (kits) through one shared instance. The listing
 * procedure is reached two ways. ListComposicaoProduto returns objects built by
 * PopulateObjectReader. ListaComposicaProduto returns a DataSet whose rows callers can convert
 * with the public PopulateObjectRow. Save and delete go through the scalar helper and return its
 * result as a string, or null. The two mappers read the same columns into the same properties, so
 * a column change must be made in both.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;

using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class ComposicaoProdutoFacade
    {

        #region singleton
        private static readonly ComposicaoProdutoFacade objComposicaoProdutoFacade;

        // Construtor static, para garantir a singularidade da classe
        static ComposicaoProdutoFacade()
        {
            // Runs once, before the first use of Instance, so every caller gets this same object.
            objComposicaoProdutoFacade = new ComposicaoProdutoFacade();
        }

        // construtor não utilizado
        private ComposicaoProdutoFacade()
        {
        }
        // Propriedade que retorna a instância da classe (singleton)
        public static ComposicaoProdutoFacade Instance
        {
            get { return objComposicaoProdutoFacade; }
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
        /// Typed listing by kit code, description and barcode. Null properties go into the
        /// parameters as they are, with no DBNull substitution.
        /// </summary>
        public List<ComposicaoProduto> ListComposicaoProduto(ComposicaoProduto objVO)
        {
            List<ComposicaoProduto> lstComposicaoProduto = new List<ComposicaoProduto>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@cod_kit", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_kit;
                objSqlParameter[1] = new SqlParameter("@dsc_kit", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_kit;
                objSqlParameter[2] = new SqlParameter("@cod_barras", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.cod_barras;
                

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_COMPOSICAO_PRODUTO_LISTA", objSqlParameter);

                // Adds one ComposicaoProduto per row. An empty result gives an empty list.
                while (dr.Read())
                {
                    lstComposicaoProduto.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Only a reader that was obtained is closed and disposed; dr stays null if
                // ExecuteReader throws.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lstComposicaoProduto;
        }



        /// <summary>
        /// Fills a ComposicaoProduto from the reader's current row, matching PopulateObjectRow
        /// field for field. There is no try/catch, so a missing column or a failed conversion
        /// propagates and ends the listing.
        /// </summary>
        private ComposicaoProduto PopulateObjectReader(NullableDataReader dr)
        {
            ComposicaoProduto objComposicaoProduto = new ComposicaoProduto();
            objComposicaoProduto.cod_kit = UtilitarioDBNull.Instance.DBNullString(dr["cod_kit"]);
            objComposicaoProduto.dsc_kit = UtilitarioDBNull.Instance.DBNullString(dr["dsc_kit"]);
            objComposicaoProduto.valor_kit = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_kit"]);
            objComposicaoProduto.flag_valor_calculado = UtilitarioDBNull.Instance.DBNullString(dr["flag_valor_calculado"]);
            objComposicaoProduto.cod_barras = UtilitarioDBNull.Instance.DBNullString(dr["cod_barras"]);
            objComposicaoProduto.isento_icms = UtilitarioDBNull.Instance.DBNullString(dr["isento_icms"]);
            objComposicaoProduto.percent_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_icms"]);
            objComposicaoProduto.sit_tributaria_ICMS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS"]);
            objComposicaoProduto.percent_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_icms"]);
            objComposicaoProduto.percent_comissao = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_comissao"]);
            objComposicaoProduto.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            objComposicaoProduto.nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]);
            return objComposicaoProduto;
        }


        /// <summary>
        /// Sends the kit header, its relacao_* values and its tax and commission settings to the
        /// save procedure in one call.
        /// </summary>
        public string SalvarComposicaoProduto(ComposicaoProduto objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[14];

                objSqlParameter[0] = new SqlParameter("@cod_kit", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_kit;
                objSqlParameter[1] = new SqlParameter("@dsc_kit", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_kit;
                objSqlParameter[2] = new SqlParameter("@valor_kit", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.valor_kit;
                objSqlParameter[3] = new SqlParameter("@flag_valor_calculado", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.flag_valor_calculado;
                // The four relacao_* values are sent as VarChar text in whatever format objVO
                // holds them, and the procedure reads them in that form. A change to how callers
                // build these strings must match the procedure.
                objSqlParameter[4] = new SqlParameter("@relacao_cod_prod", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_cod_prod;
                objSqlParameter[5] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_qtde;
                objSqlParameter[6] = new SqlParameter("@relacao_vlr_menor", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_vlr_menor;
                objSqlParameter[7] = new SqlParameter("@relacao_vlr_venda", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_vlr_venda;
                // flag_inclusao, isento_icms and sit_tributaria_ICMS are typed Char with no Size
                // set, so each parameter's length is taken from the value assigned.
                objSqlParameter[8] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[8].Value = objVO.flag_inclusao;
                objSqlParameter[9] = new SqlParameter("@cod_barras", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.cod_barras;
                objSqlParameter[10] = new SqlParameter("@isento_icms", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.isento_icms;
                objSqlParameter[11] = new SqlParameter("@percent_icms", SqlDbType.Decimal);
                objSqlParameter[11].Value = objVO.percent_icms;
                objSqlParameter[12] = new SqlParameter("@sit_tributaria_ICMS", SqlDbType.Char);
                objSqlParameter[12].Value = objVO.sit_tributaria_ICMS;
                objSqlParameter[13] = new SqlParameter("@percent_comissao", SqlDbType.Decimal);
                objSqlParameter[13].Value = objVO.percent_comissao;

                // Takes the connection from DataConexao.obterConnection. A null result returns
                // null, and any other value returns its ToString text.
                object dr = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COMPOSICAO_PRODUTO_SALVAR", objSqlParameter);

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


        /// <summary>
        /// Deletes the kit identified by cod_kit alone and returns the scalar result as in
        /// SalvarComposicaoProduto.
        /// </summary>
        public string ExcluirComposicaoProduto(ComposicaoProduto objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@cod_kit", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_kit;

                object dr = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COMPOSICAO_PRODUTO_EXCLUIR", objSqlParameter);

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


        /// <summary>
        /// DataSet counterpart of ListComposicaoProduto, using the same procedure and the same
        /// three filters. Here nulls become DBNull.Value, so each parameter is always sent.
        /// </summary>
        public DataSet ListaComposicaProduto(ComposicaoProduto objVO)
        {
            DataSet dsLista = new DataSet();
            string sConn = DataConexao.Instance.StrConnectionString;

            try
            {
                // The using blocks dispose the connection and the command, even when Fill throws.
                using (SqlConnection objConexao = new SqlConnection(sConn))
                using (SqlCommand objCmd = new SqlCommand("PR_COMPOSICAO_PRODUTO_LISTA", objConexao))
                {
                    objCmd.CommandType = CommandType.StoredProcedure;

                    using (SqlDataAdapter sqlDA = new SqlDataAdapter())
                    {
                        sqlDA.SelectCommand = objCmd;

                        if (objVO.cod_kit != null)
                            sqlDA.SelectCommand.Parameters.AddWithValue("@cod_kit", objVO.cod_kit);
                        else
                            sqlDA.SelectCommand.Parameters.AddWithValue("@cod_kit", System.DBNull.Value);

                        if (objVO.dsc_kit != null)
                            sqlDA.SelectCommand.Parameters.AddWithValue("@dsc_kit", objVO.dsc_kit);
                        else
                            sqlDA.SelectCommand.Parameters.AddWithValue("@dsc_kit", System.DBNull.Value);

                        if (objVO.cod_barras != null)
                            sqlDA.SelectCommand.Parameters.AddWithValue("@cod_barras", objVO.cod_barras);
                        else
                            sqlDA.SelectCommand.Parameters.AddWithValue("@cod_barras", System.DBNull.Value);


                        // Fill opens the connection, loads each result set into dsLista as a table
                        // and closes the connection again.
                        sqlDA.Fill(dsLista);

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dsLista;
        }


        /// <summary>
        /// Converts one DataRow, for example from the table filled by ListaComposicaProduto, into a
        /// ComposicaoProduto. It uses the same column-to-property mapping as PopulateObjectReader.
        /// The row's table must have every column read here, or the DataRow indexer throws.
        /// </summary>
        public ComposicaoProduto PopulateObjectRow(DataRow dr)
        {
            ComposicaoProduto objComposicaoProduto = new ComposicaoProduto();
            objComposicaoProduto.cod_kit = UtilitarioDBNull.Instance.DBNullString(dr["cod_kit"]);
            objComposicaoProduto.dsc_kit = UtilitarioDBNull.Instance.DBNullString(dr["dsc_kit"]);
            objComposicaoProduto.valor_kit = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_kit"]);
            objComposicaoProduto.flag_valor_calculado = UtilitarioDBNull.Instance.DBNullString(dr["flag_valor_calculado"]);
            objComposicaoProduto.cod_barras = UtilitarioDBNull.Instance.DBNullString(dr["cod_barras"]);
            objComposicaoProduto.isento_icms = UtilitarioDBNull.Instance.DBNullString(dr["isento_icms"]);
            objComposicaoProduto.percent_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_icms"]);
            objComposicaoProduto.sit_tributaria_ICMS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS"]);
            objComposicaoProduto.percent_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_icms"]);
            objComposicaoProduto.percent_comissao = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_comissao"]);
            objComposicaoProduto.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            objComposicaoProduto.nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]);

            return objComposicaoProduto;
        }
        #endregion
    }
}
