/*
 * Reads supplier quote rows for purchase-quotation items from SQL Server stored procedures,
 * through one shared instance returned by Instance. The same listing procedure is reached two
 * ways. ListCotacaoItensFornecedorCompras sends seven filters plus five fixed nulls and maps each
 * reader row with PopulateObjectReader. The report method fills a DataSet through a SqlDataAdapter
 * and passes the caller's cc, date and ordering filters. A second procedure takes a product and
 * company, and its rows are mapped by PopulateMelhoresFornecedores; readers are closed in finally
 * blocks, and exceptions are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class CotacaoItensFornecedorComprasFacade
    {
        /// <summary>
        /// Built once at type initialization and returned by Instance; the private constructor
        /// leaves no other way to create one.
        /// </summary>
        private static readonly CotacaoItensFornecedorComprasFacade objCotacaoItensFornecedorComprasFacade = new CotacaoItensFornecedorComprasFacade();

        SqlParameter[] objSqlParameter;

        NullableDataReader dr;

        private CotacaoItensFornecedorComprasFacade()
        {

        }

        /// <summary>
        /// Devolve uma instância da classe <see cref="CotacaoItensFornecedorComprasFacade"/>.
        /// </summary>
        public static CotacaoItensFornecedorComprasFacade Instance
        {
            get
            {
                return objCotacaoItensFornecedorComprasFacade;
            }
        }

        #region Métodos

        /// <summary>
        /// Returns one CotacaoItensFornecedorCompras per row, in reader order, or an empty list
        /// when nothing matches.
        /// </summary>
        public List<CotacaoItensFornecedorCompras> ListCotacaoItensFornecedorCompras(CotacaoItensFornecedorCompras objVO)
        {
            List<CotacaoItensFornecedorCompras> retorno = new List<CotacaoItensFornecedorCompras>();

            NullableDataReader dr = null;

            try
            {

                // Any filter left null in objVO gives a parameter whose Value is null, which
                // ADO.NET treats as a request for the procedure's default value rather than SQL
                // NULL.
                SqlParameter[] objSqlParameter = new SqlParameter[12];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@cod_cotacao", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_cotacao;

                objSqlParameter[2] = new SqlParameter("@cod_item_compras", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_item_compras;

                objSqlParameter[3] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_forn;

                objSqlParameter[4] = new SqlParameter("@check_forn", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.check_forn;

                objSqlParameter[5] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[6] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.status;

                // The last five parameters are fixed at null, so this listing never narrows by cc,
                // date range or ordering; the report method is the one that passes those filters.
                objSqlParameter[7] = new SqlParameter("@fk_cod_cc", SqlDbType.Char);
                objSqlParameter[7].Value = null;

                objSqlParameter[8] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.Char);
                objSqlParameter[8].Value = null;

                objSqlParameter[9] = new SqlParameter("@dtFiltroInicial", SqlDbType.Char);
                objSqlParameter[9].Value = null;

                objSqlParameter[10] = new SqlParameter("@dtFiltroFinal", SqlDbType.Char);
                objSqlParameter[10].Value = null;

                objSqlParameter[11] = new SqlParameter("@ordenacao", SqlDbType.Char);
                objSqlParameter[11].Value = null;

                // dr is held outside the try, so the finally block can close it even if Read or
                // PopulateObjectReader throws partway through.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_COTACAO_ITENS_FORNECEDOR_COMPRAS_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    retorno.Add(PopulateObjectReader(dr));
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
            return retorno;
        }

        /// <summary>
        /// Maps the current row. The first nine fields are read unguarded, so an exception on any
        /// of them propagates and ends the whole listing. The later fields are each wrapped, so a
        /// failure there leaves only that field unset.
        /// </summary>
        CotacaoItensFornecedorCompras PopulateObjectReader(NullableDataReader dr)
        {
            CotacaoItensFornecedorCompras objVO = new CotacaoItensFornecedorCompras();
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.cod_cotacao = UtilitarioDBNull.Instance.DBNullInt1(dr["cod_cotacao"]);
            objVO.cod_item_compras = UtilitarioDBNull.Instance.DBNullInt1(dr["cod_item_compras"]);
            objVO.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_forn"]);
            objVO.sequencia_forn = UtilitarioDBNull.Instance.DBNullInt1(dr["sequencia_forn"]);
            // A non-null vlr_unit is parsed from its text with the current culture; only the null
            // case goes through DBNullDouble.
            if (!dr["vlr_unit"].Equals(DBNull.Value))
                objVO.vlr_unit = Convert.ToDouble(dr["vlr_unit"].ToString());
            else
                objVO.vlr_unit = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_unit"]);
            objVO.ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["ipi"]);
            objVO.icms = UtilitarioDBNull.Instance.DBNullDouble(dr["icms"]);
            objVO.check_forn = UtilitarioDBNull.Instance.DBNullString(dr["check_forn"]);
            
            // From here on, each column is read in its own try block, so an exception on one of
            // them is dropped and the remaining columns are still read.
            try { objVO.nome_fant_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn"]); }
            catch { }

            //Deixar apenas se for tabela nova, não existente, mesmo estando nulo!
            try { objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_cod_produto"]); }
            catch { }

            try { objVO.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]); }
            catch { }

            try { objVO.nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]); }
            catch { }

            try { objVO.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]); }
            catch { }

            try { objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]); }
            catch { }

            return objVO;
        }

        public List<CotacaoItensFornecedorCompras> ListMelhoresFornecedores(CotacaoItensFornecedorCompras objVO)
        {
            List<CotacaoItensFornecedorCompras> retorno = new List<CotacaoItensFornecedorCompras>();

            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@seq_cod_produto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_FORNECEDOR_MELHOR_PRECO_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    retorno.Add(PopulateMelhoresFornecedores(dr));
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
            return retorno;
        }

        /// <summary>
        /// Fills only vlr_unit, fk_cod_forn and nome_fant_forn. Each read is guarded, so a row
        /// whose columns cannot be read still produces an object with those fields left at their
        /// defaults.
        /// </summary>
        CotacaoItensFornecedorCompras PopulateMelhoresFornecedores(NullableDataReader dr)
        {
            CotacaoItensFornecedorCompras objVO = new CotacaoItensFornecedorCompras();

            try { objVO.vlr_unit = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_unit"]); }
            catch { }

            try { objVO.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"]); }
            catch { }

            try { objVO.nome_fant_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn"]); }
            catch { }

            return objVO;
        }
        
        /// <summary>
        /// Runs the same listing procedure as ListCotacaoItensFornecedorCompras but returns a
        /// DataSet and passes the caller's cc, date and ordering filters. Fill opens and closes the
        /// connection, and the using blocks dispose it.
        /// </summary>
        public DataSet ListCotacaoItensFornecedorComprasRelatorio(CotacaoItensFornecedorCompras objVO)
        {
            DataSet ds = new DataSet();
            String connectionString = DataConexao.Instance.StrConnectionString;
            
            try
            {
                using (SqlConnection myConnection = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_COTACAO_ITENS_FORNECEDOR_COMPRAS_LISTA", myConnection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter custDA = new SqlDataAdapter())
                        {
                            custDA.SelectCommand = cmd;

                            // AddWithValue infers each SQL type from the .NET value, and an unset
                            // filter is sent as DBNull.Value, so every parameter is present on the
                            // command.
                            custDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.cod_cotacao.HasValue)
                                custDA.SelectCommand.Parameters.AddWithValue("@cod_cotacao", objVO.cod_cotacao);
                            else
                                custDA.SelectCommand.Parameters.AddWithValue("@cod_cotacao", DBNull.Value);

                            // cod_item_compras and check_forn are always sent as DBNull here,
                            // whatever objVO holds.
                            custDA.SelectCommand.Parameters.AddWithValue("@cod_item_compras", DBNull.Value);

                            if (objVO.fk_cod_forn.HasValue)
                                custDA.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            else
                                custDA.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);

                            custDA.SelectCommand.Parameters.AddWithValue("@check_forn", DBNull.Value);

                            if (objVO.fk_seq_cod_produto.HasValue)
                                custDA.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                custDA.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            // The string filters treat empty as unset: a status of "" is sent as
                            // DBNull, the same as null.
                            if (!string.IsNullOrEmpty(objVO.status))
                                custDA.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            else
                                custDA.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);

                            if (!string.IsNullOrEmpty(objVO.fk_cod_cc))
                                custDA.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            else
                                custDA.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);

                            if (!string.IsNullOrEmpty(objVO.fk_sub_cod_cc))
                                custDA.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            else
                                custDA.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);

                            if (objVO.dtFiltroInicial.HasValue)
                                custDA.SelectCommand.Parameters.AddWithValue("@dtFiltroInicial", objVO.dtFiltroInicial);
                            else
                                custDA.SelectCommand.Parameters.AddWithValue("@dtFiltroInicial", DBNull.Value);

                            if (objVO.dtFiltroFinal.HasValue)
                                custDA.SelectCommand.Parameters.AddWithValue("@dtFiltroFinal", objVO.dtFiltroFinal);
                            else
                                custDA.SelectCommand.Parameters.AddWithValue("@dtFiltroFinal", DBNull.Value);

                            // Only null counts as unset for ordenacao, unlike the IsNullOrEmpty
                            // checks above.
                            if (objVO.ordenacao != null)
                                custDA.SelectCommand.Parameters.AddWithValue("@ordenacao", objVO.ordenacao);
                            else
                                custDA.SelectCommand.Parameters.AddWithValue("@ordenacao", DBNull.Value);

                            custDA.Fill(ds);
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
        #endregion
    }
}
