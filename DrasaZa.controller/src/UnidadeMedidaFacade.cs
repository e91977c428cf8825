/*
 * Lists, saves and deletes units of measure through the stored procedures PR_UNIDADE_MEDIDA_LISTA,
 * PR_UNIDADE_MEDIDA_SALVAR and PR_UNIDADE_MEDIDA_EXCLUIR, reached through one shared Instance.
 * Listing comes in two forms. ListUnidadeMedida reads rows through DataExecuteNullableReader and
 * maps each with PopulateObjectReader. ListaUnidadeMedida and ObterDS build the same parameters
 * and fill a DataSet on a connection of their own. Every call takes its values from an
 * UnidadeMedida and sends cod_unidade and fk_adm_cli. Saving and deleting go through
 * DataExecuteScalar on a connection from DataConexao.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class UnidadeMedidaFacade
    {       
        private static readonly UnidadeMedidaFacade objUnidadeMedidaFacade;
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr = null;

        /// <summary>
        /// The runtime runs this static constructor once, before Instance is first read, so all
        /// callers share this object; the private constructor prevents other instances.
        /// </summary>
        static UnidadeMedidaFacade()
        {

            objUnidadeMedidaFacade = new UnidadeMedidaFacade();

        }
        private UnidadeMedidaFacade() { }
        public static UnidadeMedidaFacade Instance
        {
            get
            {

                return objUnidadeMedidaFacade;
            }
        }
        public List<UnidadeMedida> ListUnidadeMedida(UnidadeMedida objVO)
        {
            List<UnidadeMedida> objListaUnidadeMedida = new List<UnidadeMedida>();
            // These locals hide the class fields of the same names, so each call works with its
            // own array and reader.
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {

                // Unlike ListaUnidadeMedida and ObterDS, this method puts null values into the
                // parameters as they are instead of swapping them for DBNull.Value.
                objSqlParameter = new SqlParameter[] {
                                               new SqlParameter("@cod_unidade", SqlDbType.VarChar) { Value = objVO.cod_unidade },
                                               new SqlParameter("@nome_unidade", SqlDbType.VarChar) { Value = objVO.nome_unidade },
                                               new SqlParameter("@fk_adm_cli", SqlDbType.Int) { Value = objVO.fk_adm_cli }};



                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_UNIDADE_MEDIDA_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    objListaUnidadeMedida.Add(PopulateObjectReader(dr));

                }


            }
            catch (Exception E)
            {
                throw E;
            }
            finally
            {

                // Closing in finally frees the reader's connection on both the normal path and the
                // rethrow path.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }

            }

            return objListaUnidadeMedida;
        }
        /// <summary>
        /// Returns the same rows as a DataSet. A filter left null, or a fk_adm_cli without a value,
        /// is sent as DBNull.Value, while an empty string is sent as it is. For example,
        /// cod_unidade "KG" with nome_unidade null and no fk_adm_cli sends 'KG', NULL and NULL.
        /// </summary>
        public DataSet ListaUnidadeMedida(UnidadeMedida objVO)
        {
           DataSet ds = new DataSet();
           string connectionString = DataConexao.Instance.StrConnectionString;

            try
            {

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cm = new SqlCommand("PR_UNIDADE_MEDIDA_LISTA", conn))
                    {
                        cm.CommandType = CommandType.StoredProcedure;


                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cm;

                            if (objVO.cod_unidade != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_unidade", objVO.cod_unidade);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_unidade", DBNull.Value);
                            }
                            if (objVO.nome_unidade != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_unidade", objVO.nome_unidade);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_unidade", DBNull.Value);
                            }
                            // fk_adm_cli is checked with HasValue rather than against null, and
                            // when it has a value its int is what reaches the procedure.
                            if (objVO.fk_adm_cli.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            // Fill opens and closes the connection itself and puts the rows in a
                            // table named Table.
                            da.Fill(ds);

                        }
                    }

                }
            }
            catch (Exception E)
            {
                throw E;
            }

            return ds;
        }
        /// <summary>
        /// Reads the three columns by name, so the procedure's result must contain cod_unidade,
        /// nome_unidade and fk_adm_cli; flag_inclusao is not read back and stays as the new object
        /// has it.
        /// </summary>
        private UnidadeMedida PopulateObjectReader(NullableDataReader dr)
        {
            UnidadeMedida objUnidadeMedida = new UnidadeMedida();

            objUnidadeMedida.cod_unidade = UtilitarioDBNull.Instance.DBNullString(dr["cod_unidade"]);
            objUnidadeMedida.nome_unidade = UtilitarioDBNull.Instance.DBNullString(dr["nome_unidade"]);
            objUnidadeMedida.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);

            return objUnidadeMedida;
        }
        /// <summary>
        /// Sends all four fields, including flag_inclusao, with the typed parameters below and no
        /// DBNull substitution; returns the scalar result as text, or null when DataExecuteScalar
        /// returns null.
        /// </summary>
        public string SalvarUnidadeMedida(UnidadeMedida objVO)
        {
            try
            {

                SqlParameter[] objSqlParameter = new SqlParameter[] { 
                                               new SqlParameter("@cod_unidade", SqlDbType.VarChar){ Value = objVO.cod_unidade },
                                               new SqlParameter("@nome_unidade", SqlDbType.VarChar){ Value = objVO.nome_unidade },
                                               new SqlParameter("@flag_inclusao", SqlDbType.Char){ Value = objVO.flag_inclusao },
                                               new SqlParameter("@fk_adm_cli", SqlDbType.Int){ Value = objVO.fk_adm_cli }};


                object objKey = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_UNIDADE_MEDIDA_SALVAR", objSqlParameter);

                if (objKey != null)
                {
                    return objKey.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Deletes using cod_unidade together with fk_adm_cli and returns true whenever the call
        /// completes; the scalar result is ignored and failures come back as exceptions.
        /// </summary>
        public bool ExcluirUnidadeMedida(UnidadeMedida objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[] { 
                                               new SqlParameter("@cod_unidade", SqlDbType.VarChar){ Value = objVO.cod_unidade },
                                               new SqlParameter("@fk_adm_cli", SqlDbType.Int){ Value = objVO.fk_adm_cli }};


                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_UNIDADE_MEDIDA_EXCLUIR", objSqlParameter);

            }
            catch (Exception E)
            {
                throw E;
            }
            return true;
        }
        /// <summary>
        /// Builds the same parameters and fills the DataSet exactly as ListaUnidadeMedida does, so
        /// a change to the filters belongs in both methods.
        /// </summary>
        public DataSet ObterDS(UnidadeMedida objVO)
        {
           DataSet ds = new DataSet();
           string connectionString = DataConexao.Instance.StrConnectionString;

            try
            {

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cm = new SqlCommand("PR_UNIDADE_MEDIDA_LISTA", conn))
                    {
                        cm.CommandType = CommandType.StoredProcedure;


                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cm;

                            if (objVO.cod_unidade != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_unidade", objVO.cod_unidade);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_unidade", DBNull.Value);
                            }
                            if (objVO.nome_unidade != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_unidade", objVO.nome_unidade);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_unidade", DBNull.Value);
                            }
                            if (objVO.fk_adm_cli.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            da.Fill(ds);

                        }
                    }

                }
            }
            catch (Exception E)
            {
                throw E;
            }

            return ds;
        }
    }
}
