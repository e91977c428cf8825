/*
 * Reads supplier CFOP rows from PR_FORNECEDOR_CFOP_LISTA in two ways. ListCfop binds five typed
 * parameters, runs the procedure through DataExecuteNullableReader and maps each row to a
 * FornecedorCfop, closing the reader in a finally block. ObterDS runs the same procedure with its
 * own connection, command and adapter and returns a DataSet, sending DBNull for nullable filters
 * that are null. Neither method keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DrasaZa.business;
using DrasaZa.data;

/// <summary>
/// Summary description for FornecedorCfopFacade
/// </summary>
namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton reached through Instance. ListCfop declares locals named objSqlParameter and dr,
    /// which hide the fields of the same names.
    /// </summary>
    public class FornecedorCfopFacade
    {
        private static readonly FornecedorCfopFacade objFornecedorCfop = new FornecedorCfopFacade();

        private SqlParameter[] objSqlParameter;

        private NullableDataReader dr;

        #region Construtor Privado
        private FornecedorCfopFacade()
        {

        }
        #endregion

        #region Intancia da classe
        public static FornecedorCfopFacade Instance
        {
            get
            {
                return objFornecedorCfop;
            }
        }
        #endregion

        #region Populando a classe Cfop
        /// <summary>
        /// Populando a classe Cfop
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<FornecedorCfop> ListCfop(FornecedorCfop objVO)
        {

            List<FornecedorCfop> lista = new List<FornecedorCfop>();
            NullableDataReader dr = null;
            try
            {

                // Filter values go in unchanged, including st_icms_saida bound as Int. Unlike
                // ObterDS, no check turns a null into DBNull, and SqlClient treats a null Value as
                // an unsupplied parameter.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_forn;
                objSqlParameter[1] = new SqlParameter("@fk_cod_cfop_saida", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_cfop_saida;
                objSqlParameter[2] = new SqlParameter("@st_icms_saida", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.st_icms_saida;
                objSqlParameter[3] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_emp;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                // If ExecuteReader throws, dr stays null and the finally block below skips it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_FORNECEDOR_CFOP_LISTA", objSqlParameter);

                // The reader stays open while PopulateObjectReader maps each row. With no rows,
                // the loop never runs and an empty list is returned.
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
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
        /// Every column is turned into text with ToString before the UtilitarioDBNull helpers see
        /// it, so they receive strings rather than DBNull. fk_adm_cli alone goes through
        /// DBNullInt1. With no try/catch here, any read or conversion error aborts ListCfop.
        /// </summary>
        private FornecedorCfop PopulateObjectReader(NullableDataReader dr)
        {

            FornecedorCfop objVO = new FornecedorCfop();
            objVO.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"].ToString());
            objVO.fk_cod_cfop_entrada = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_cfop_entrada"].ToString());
            objVO.fk_cod_cfop_saida = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_cfop_saida"].ToString());
            objVO.st_icms_entrada = UtilitarioDBNull.Instance.DBNullString(dr["st_icms_entrada"].ToString());
            objVO.st_icms_saida = UtilitarioDBNull.Instance.DBNullString(dr["st_icms_saida"].ToString());
            objVO.cod_cfop_entrada = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop_entrada"].ToString());
            objVO.cod_cfop_saida = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop_saida"].ToString());
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"].ToString());


            return objVO;
        }
        #endregion

        #region Obter dados com DataSet
        /// <summary>
        /// Lista Cfop do fornecedor com DataSet
        /// </summary>
        /// <param name="objVO">value object</param>
        /// <returns>Lista de Cfop do fornecedor cadastrado</returns>
        public DataSet ObterDS(FornecedorCfop objVO)
        {
            DataSet ds = new DataSet();

            String connection = DataConexao.Instance.StrConnectionString;

            try
            {
                // The using blocks dispose the adapter, command and connection, in that order,
                // when the method leaves, even on error. Fill opens the closed connection itself
                // and closes it again.
                using (SqlConnection sqlconn = new SqlConnection(connection))
                {
                    using (SqlCommand sqlComm = new SqlCommand("PR_FORNECEDOR_CFOP_LISTA", sqlconn))
                    {
                        sqlComm.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = sqlComm;
                            // AddWithValue infers each SQL type from the .NET value, unlike
                            // ListCfop's explicit Int types. Parameters are added in the same
                            // order as in ListCfop.
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            // Passing a null to AddWithValue would leave the parameter unsent,
                            // which SqlClient treats as missing. Null filters are therefore bound
                            // as DBNull.Value so they reach the procedure as SQL NULL. Supplier
                            // and company get no such check.
                            if (objVO.fk_cod_cfop_saida == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cfop_saida", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cfop_saida", objVO.fk_cod_cfop_saida);
                            }
                            if (objVO.st_icms_saida == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@st_icms_saida", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@st_icms_saida", objVO.st_icms_saida);
                            }
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            if (objVO.fk_adm_cli == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            // Fill loads the procedure's results into ds, which is returned even
                            // when it holds no rows.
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
        #endregion
    }
}
