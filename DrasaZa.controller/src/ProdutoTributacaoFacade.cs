/*
 * Lists, saves and deletes the tax settings of a product through the PR_PRODUTO_TRIBUTACAO_LISTA,
 * _SALVAR and _EXCLUIR procedures, and can return the listing as a DataSet. List sends five
 * filters and maps each row with PopulateObjectReader into a ProdutoTributacao that also carries
 * company and description columns. Salvar sends sixteen values and Excluir sends two, and both
 * return the procedure's scalar as text or null. ObterDS runs the same listing procedure on its
 * own connection and sends null filters as DBNull.Value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Data access for product tax settings (ICMS, IPI, PIS, COFINS) through the
    /// PR_PRODUTO_TRIBUTACAO_* procedures. Each call keeps its parameter array and reader in locals.
    /// </summary>
    public class ProdutoTributacaoFacade
    {
        private static readonly ProdutoTributacaoFacade objProdutoFacade;
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// The static constructor creates the single instance that Instance returns.
        /// </summary>
        static ProdutoTributacaoFacade() { objProdutoFacade = new ProdutoTributacaoFacade(); }

        private ProdutoTributacaoFacade() { }

        /// <summary>
        /// Returns the instance built by the static constructor; because the constructor is
        /// private, no other instance exists.
        /// </summary>
        public static ProdutoTributacaoFacade Instance
        {
            get
            {
                return objProdutoFacade;
            }
        }

        /// <summary>
        /// Filters by cod_produto, nome_grupo, fk_cod_emp, seq_cod_produto and fk_adm_cli; the
        /// result is an empty list, not null, when nothing matches, and rows keep the procedure's
        /// order.
        /// </summary>
        public List<ProdutoTributacao> List(ProdutoTributacao objVO)
        {
            List<ProdutoTributacao> objlist = new List<ProdutoTributacao>();
            // This local hides the instance field of the same name, so concurrent calls on the
            // shared instance do not share this array.
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {

                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@cod_produto", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_produto;
                objSqlParameter[1] = new SqlParameter("@nome_grupo", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_grupo;
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;
                objSqlParameter[3] = new SqlParameter("@seq_cod_produto", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.seq_cod_produto;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;
                
                // The reader is declared outside the try so the finally block can close it after the loop.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PRODUTO_TRIBUTACAO_LISTA", objSqlParameter);

                // The loop maps rows until Read returns false; the finally closes and disposes the
                // reader whether the loop ends normally or a row fails to map.
                while (dr.Read())
                {
                    objlist.Add(PopulateObjectReader(dr));

                }


            }
            catch (Exception e) { throw e; }
            finally { if (dr != null) { dr.Close(); dr.Dispose(); } }

            return objlist;
        }

        /// <summary>
        /// Builds one ProdutoTributacao from the current row by column name. The rates (iva,
        /// percent_icms, percent_ipi, percent_pis, percent_cofins and perc_red_bc) go through
        /// DBNullDouble, and the tax situation codes and exemption flags go through DBNullString.
        /// </summary>
        private ProdutoTributacao PopulateObjectReader(NullableDataReader dr)
        {

            // Besides the tax values, the row carries id, company identity in cnpj_emp and
            // nome_emp, and the description texts dsc_icms, dsc_ipi, dsc_pis and dsc_cofins, none
            // of which Salvar sends back.
            return new ProdutoTributacao
            {
                cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]),
                nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]),
                seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["seq_cod_produto"]),
                iva = UtilitarioDBNull.Instance.DBNullDouble(dr["iva"]),
                isento = UtilitarioDBNull.Instance.DBNullString(dr["isento"]),
                percent_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_icms"]),
                isento_ipi = UtilitarioDBNull.Instance.DBNullString(dr["isento_ipi"]),
                percent_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_ipi"]),
                sit_tributaria_ICMS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS"]),
                sit_tributaria_IPI = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_IPI"]),
                sit_tributaria_Cofins = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_cofins"]),
                sit_tributaria_PIS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_PIS"]),
                percent_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_pis"]),
                percent_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_cofins"]),
                perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]),

                fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]),
                fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_emp"]),
                fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_cod_produto"]),
                
                id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]),
                cnpj_emp = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_emp"]),
                nome_emp = UtilitarioDBNull.Instance.DBNullString(dr["nome_emp"]),

                dsc_icms = UtilitarioDBNull.Instance.DBNullString(dr["dsc_icms"]),
                dsc_ipi = UtilitarioDBNull.Instance.DBNullString(dr["dsc_ipi"]),
                dsc_pis = UtilitarioDBNull.Instance.DBNullString(dr["dsc_pis"]),
                dsc_cofins = UtilitarioDBNull.Instance.DBNullString(dr["dsc_cofins"])
            };
        }

        /// <summary>
        /// Sends sixteen values to PR_PRODUTO_TRIBUTACAO_SALVAR: the tax settings plus the keys
        /// cod_produto, seq_cod_produto, fk_cod_emp and fk_adm_cli. The object's id, nome_grupo and
        /// fk_seq_cod_produto are not sent.
        /// </summary>
        public string Salvar(ProdutoTributacao objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[16];

                objSqlParameter[0] = new SqlParameter("@cod_produto", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_produto;
                objSqlParameter[1] = new SqlParameter("@seq_cod_produto", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.seq_cod_produto;
                // The rate parameters are typed Decimal, so the procedure receives decimal values
                // whatever numeric type objVO holds.
                objSqlParameter[2] = new SqlParameter("@iva", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.iva;
                objSqlParameter[3] = new SqlParameter("@isento", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.isento;
                objSqlParameter[4] = new SqlParameter("@percent_icms", SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.percent_icms;


                objSqlParameter[5] = new SqlParameter("@isento_ipi", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.isento_ipi;
                objSqlParameter[6] = new SqlParameter("@percent_ipi", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.percent_ipi;
                // Situation codes and the exemption flags go in as Char with no length given, so
                // each parameter's size follows the string assigned to it.
                objSqlParameter[7] = new SqlParameter("@sit_tributaria_ICMS", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.sit_tributaria_ICMS;
                objSqlParameter[8] = new SqlParameter("@sit_tributaria_IPI", SqlDbType.Char);
                objSqlParameter[8].Value = objVO.sit_tributaria_IPI;
                objSqlParameter[9] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.fk_cod_emp;
                objSqlParameter[10] = new SqlParameter("@sit_tributaria_Pis", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.sit_tributaria_PIS;
                objSqlParameter[11] = new SqlParameter("@sit_tributaria_Cofins", SqlDbType.Char);
                objSqlParameter[11].Value = objVO.sit_tributaria_Cofins;


                objSqlParameter[12] = new SqlParameter("@percent_pis", SqlDbType.Decimal);
                objSqlParameter[12].Value = objVO.percent_pis;
                objSqlParameter[13] = new SqlParameter("@percent_cofins", SqlDbType.Decimal);
                objSqlParameter[13].Value = objVO.percent_cofins;
                objSqlParameter[14] = new SqlParameter("@perc_red_bc", SqlDbType.Decimal);
                objSqlParameter[14].Value = objVO.perc_red_bc;
                objSqlParameter[15] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[15].Value = objVO.fk_adm_cli;
                


                // A non-null scalar from the procedure is returned through ToString, and a null
                // result is returned as null.
                object objResultado = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PRODUTO_TRIBUTACAO_SALVAR", objSqlParameter);

                if (objResultado != null)
                {
                    return objResultado.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Deletes by seq_cod_produto and fk_adm_cli only; the result follows Salvar's rule, a
        /// non-null scalar as text and null otherwise.
        /// </summary>
        public string Excluir(ProdutoTributacao objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@seq_cod_produto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.seq_cod_produto;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                object objResultado = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PRODUTO_TRIBUTACAO_EXCLUIR", objSqlParameter);

                if (objResultado != null)
                {
                    return objResultado.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e) { throw e; }

        }

        /// <summary>
        /// Runs PR_PRODUTO_TRIBUTACAO_LISTA with the same five filters as List, but returns the raw
        /// result as a DataSet with one table per result set instead of mapped objects.
        /// </summary>
        public DataSet ObterDS(ProdutoTributacao objVO)
        {
            DataSet objDS = new DataSet();
            string strConexao = DataConexao.Instance.StrConnectionString;
            try
            {
                // The using blocks dispose the connection, command and adapter on every exit path;
                // Fill opens the closed connection and closes it again.
                using (SqlConnection objConnection = new SqlConnection(strConexao))
                {
                    using (SqlCommand objCmd = new SqlCommand("PR_PRODUTO_TRIBUTACAO_LISTA", objConnection))
                    {

                        objCmd.CommandType = CommandType.StoredProcedure;


                        using (SqlDataAdapter objAd = new SqlDataAdapter())
                        {
                            objAd.SelectCommand = objCmd;

                            // Text filters pass through ToString, and, like every filter below, a
                            // null value becomes DBNull.Value, so the procedure gets SQL NULL
                            // instead of an unsupplied parameter.
                            if (objVO.cod_produto != null)
                                objAd.SelectCommand.Parameters.AddWithValue("@cod_produto", objVO.cod_produto.ToString());
                            else
                                objAd.SelectCommand.Parameters.AddWithValue("@cod_produto", DBNull.Value);

                            if (objVO.nome_grupo != null)
                                objAd.SelectCommand.Parameters.AddWithValue("@nome_grupo", objVO.nome_grupo.ToString());
                            else
                                objAd.SelectCommand.Parameters.AddWithValue("@nome_grupo", DBNull.Value);

                            if (objVO.fk_cod_emp != null)
                                objAd.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                objAd.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            // AddWithValue infers each parameter's SQL type from the value,
                            // whereas List declares its types explicitly.
                            if (objVO.seq_cod_produto != null)
                                objAd.SelectCommand.Parameters.AddWithValue("@seq_cod_produto", objVO.seq_cod_produto);
                            else
                                objAd.SelectCommand.Parameters.AddWithValue("@seq_cod_produto", DBNull.Value);

                            if (objVO.fk_adm_cli != null)
                                objAd.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                objAd.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            // Fill adds the tables to objDS, which is returned even when the
                            // procedure produced no rows.
                            objAd.Fill(objDS);

                        }

                    }
                }
            }
            catch (Exception e) { throw e; }

            return objDS;
        }

    }
}
