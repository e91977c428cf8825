/*
 * Runs the PR_CORES stored procedures for Cores records through one shared instance. ListCores and
 * ObterDS both call PR_CORES_LISTAR with the same three filters, @id, @cor and @fk_adm_cli.
 * ListCores maps each row into a Cores through PopulateObjectReader, while ObterDS returns the raw
 * DataSet. SalvarCor and ExcluirCor send their parameters through DataExecuteScalar on the
 * connection supplied by DataConexao. Every public method builds its parameter array locally, and
 * any exception is caught and rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class CoresFacade
    {
        /// <summary>
        /// This is the single instance that Instance hands out. Because the constructor is private,
        /// no other CoresFacade can be created.
        /// </summary>
        private static readonly CoresFacade objCoresFacade = new CoresFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private CoresFacade()
        {

        }

        public static CoresFacade Instance
        {
            get
            {
                return objCoresFacade;

            }
        }

        /// <summary>
        /// Runs PR_CORES_LISTAR with id, cor and fk_adm_cli taken from objVO. It adds one Cores per
        /// row, in the order the procedure returns them. When the procedure returns no rows, the
        /// caller gets an empty list rather than null.
        /// </summary>
        public List<Cores> ListCores(Cores objVO)
        {

            List<Cores> lista = new List<Cores>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                #region PARAMETROS

                // Each value is assigned exactly as objVO holds it, with no null-to-DBNull.Value
                // conversion. ObterDS, by contrast, swaps DBNull.Value in for null fields.
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@cor", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.cor;

                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                #endregion

                dr = DataExecuteNullableReader.Instance.ExecuteReader(
                        CommandType.StoredProcedure,
                        "PR_CORES_LISTAR",
                        objSqlParameter);

                // Each Read moves to the next row, and the loop stops when the reader reports no
                // more rows.
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                // If ExecuteReader throws before dr is assigned, dr is still null.
                if (dr != null)
                {
                    // The reader is closed and disposed here whether the loop finished or an
                    // exception is on its way out.
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lista;

        }

        /// <summary>
        /// Copies the id, cor and fk_adm_cli columns of the current row into a new Cores. None of
        /// these reads is guarded, so a result set lacking any of the three columns throws out of
        /// ListCores.
        /// </summary>
        private Cores PopulateObjectReader(NullableDataReader dr)
        {
            Cores obj = new Cores();
            obj.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            obj.cor = UtilitarioDBNull.Instance.DBNullString(dr["cor"]);
            obj.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);

            return obj;

        }

        /// <summary>
        /// Sends id, cor and fk_adm_cli to PR_CORES_SALVAR and returns the scalar the procedure
        /// yields, converted to text.
        /// </summary>
        public string SalvarCor(Cores objVO)
        {
            try
            {

                #region PARAMETROS

                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@cor", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.cor;

                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                #endregion


                object ret = DataExecuteScalar.Instance.ExecuteScalar(
                        DataConexao.Instance.obterConnection(),
                        "PR_CORES_SALVAR",
                        objSqlParameter);

                // A null scalar gives null. A DBNull scalar is not null, so it would pass this
                // check and come back as an empty string from ToString.
                if (ret != null)
                {
                    return ret.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Runs PR_CORES_EXCLUIR with id and fk_adm_cli and discards the scalar result. The method
        /// therefore returns true whenever the call does not throw; a failure surfaces as the
        /// rethrown exception, never as false.
        /// </summary>
        public bool ExcluirCor(Cores objVO)
        {
            try
            {

                #region PARAMETROS

                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                #endregion

                DataExecuteScalar.Instance.ExecuteScalar(
                        DataConexao.Instance.obterConnection(),
                        "PR_CORES_EXCLUIR",
                        objSqlParameter);

            }
            catch (Exception erro)
            {
                throw erro;
            }

            return true;
        }

        /// <summary>
        /// Fills a DataSet from PR_CORES_LISTAR over a connection of its own, built from
        /// DataConexao's connection string. The nested using blocks dispose the adapter, the
        /// command and the connection even when Fill throws.
        /// </summary>
        public DataSet ObterDS(Cores objVO)
        {
            DataSet ds = new DataSet();
            var connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_CORES_LISTAR", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // Each filter that is null is sent as DBNull.Value, so all three
                            // parameters carry an explicit value. For example, an objVO with
                            // fk_adm_cli 5 and nothing else set sends @fk_adm_cli = 5, @id =
                            // DBNull.Value and @cor = DBNull.Value.
                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            if (objVO.id != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            }

                            if (objVO.cor != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cor", objVO.cor);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cor", DBNull.Value);
                            }


                            // Fill opens the closed connection itself and closes it again once the
                            // rows are read.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }

            return ds;
        }
    }
}
