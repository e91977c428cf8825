/*
 * Reads, saves and deletes complementary-information entries through stored procedures, all
 * through the single shared instance from Instance. ListaInfoCom fills a DataSet over a connection
 * it opens itself. ListInformacoesComplementares runs the same listing procedure through
 * DataExecuteNullableReader and maps each row into an object. SalvarInformacoesComplementares and
 * ExcluirInformacoesComplementares send their parameters through DataExecuteScalar and hand back
 * its result as text. No state is kept between calls, because each method builds its own
 * parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class InformacoesComplementaresFacade
    {
        /// <summary>
        /// Built once on first use of the type; the private constructor below keeps it the only
        /// instance.
        /// </summary>
        private static readonly InformacoesComplementaresFacade objInformacoesComplementaresFacade = new InformacoesComplementaresFacade();

        private InformacoesComplementaresFacade()
        {
        }

        public static InformacoesComplementaresFacade Instance
        {
            get
            {
                return objInformacoesComplementaresFacade;
            }
        }

        /// <summary>
        /// DataSet das informações complementares filtradas por id, descrição e fk_adm_cli
        /// (filtro null vai como DBNull.Value).
        /// </summary>
        public DataSet ListaInfoCom(InformacoesComplementares objVO)
        {
            DataSet ds = new DataSet();
            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                // The using blocks dispose the adapter, command and connection in reverse order
                // even when Fill throws.
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_INFORMACOES_COMPLEMENTARES_LISTA", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // Parameters here are added with AddWithValue, so each SQL type is
                            // inferred from the value instead of being declared as in the other
                            // methods.
                            if (objVO.id != null)
                                da.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);

                            if (objVO.descricao != null)
                                da.SelectCommand.Parameters.AddWithValue("@descricao", objVO.descricao);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@descricao", DBNull.Value);

                            if (objVO.fk_adm_cli != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            // Fill opens the closed connection itself, adds one table per result
                            // set the procedure returns, and closes the connection again; if the
                            // procedure returns no result set, the DataSet has no tables.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Returned after the connection is disposed; the DataSet stays usable because Fill
            // copied the rows into it.
            return ds;
        }

        /// <summary>
        /// Same filters as ListaInfoCom, read into a list of entities.
        /// </summary>
        public System.Collections.Generic.List<InformacoesComplementares> ListInformacoesComplementares(InformacoesComplementares objVO)
        {
            System.Collections.Generic.List<InformacoesComplementares> arrRetorno = new System.Collections.Generic.List<InformacoesComplementares>();
            NullableDataReader dr = null;
            try
            {
                // Unlike ListaInfoCom, the values are assigned as they are with declared types,
                // and the reader comes from DataExecuteNullableReader instead of a connection
                // opened here.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.descricao;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_INFORMACOES_COMPLEMENTARES_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    // Only id, descricao and fk_adm_cli are mapped, so any other column the
                    // procedure returns is ignored; fk_adm_cli goes through DBNullInt1 while id
                    // goes through DBNullInt.
                    arrRetorno.Add(new InformacoesComplementares()
                    {
                        id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]),
                        descricao = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]),
                        fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"])
                    });
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing in the finally block releases the reader even when a mapping call throws
                // partway through the loop.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return arrRetorno;
        }

        /// <summary>
        /// Creates (id null) or updates an entry; returns the procedure's first value as text, or null.
        /// </summary>
        public string SalvarInformacoesComplementares(InformacoesComplementares objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.descricao;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                // ExecuteScalar gets the connection from obterConnection, the procedure name and
                // the parameters; any non-null result, whatever its type, is turned into text by
                // ToString.
                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_INFORMACOES_COMPLEMENTARES_SALVAR", objSqlParameter);
                if (objRetorno != null)
                    return objRetorno.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the entry by id; returns the procedure's first value as text, or null.
        /// </summary>
        public string ExcluirInformacoesComplementares(InformacoesComplementares objVO)
        {
            try
            {
                // Only id and fk_adm_cli are sent; descricao on objVO plays no part in the delete.
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_INFORMACOES_COMPLEMENTARES_EXCLUIR", objSqlParameter);
                if (objRetorno != null)
                    return objRetorno.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
