/*
 * Lists, saves and deletes product groups through stored procedures, and also offers the listing
 * as a DataSet. ListGrupoProduto and ObterDS both call PR_GRUPO_PRODUTO_LISTA with the same four
 * filters. The first maps each row to a GrupoProduto through PopulateObjectReader; the second
 * fills a table named tbGrupoProduto on a connection it builds itself from the connection string.
 * SalvarGrupoProduto and ExcluirGrupoProduto send their values through the scalar helper on the
 * connection from DataConexao. All callers share the one instance from Instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    ///   GrupoProdutoFacade: Classe que representa a camada de controle re memÛria da tabela tbGrupoProduto.
    /// </summary>

    public class GrupoProdutoFacade
    {
        /// <summary>
        /// Created once when the type is initialized; with the constructor private, Instance is the
        /// only way to reach it.
        /// </summary>
        private static readonly GrupoProdutoFacade objGrupoProdutoFacade = new GrupoProdutoFacade();

        /// <summary>
        /// Each method keeps its parameters and reader in locals of its own, so these fields are
        /// not used by the calls.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        //Construtor
        private GrupoProdutoFacade()
        {
        }

        /// <summary>
        /// Usa um padr„o de projeto Singleton que permite o acesso aos métodos da classe de conex„o apenas como uma instýncia.
        /// Isso permite um melhor gerenciamento dos recursos de memória, a partir do mýtodo Instance, que retorna a referýncia a instýncia da classe.
        /// </summary>     
        public static GrupoProdutoFacade Instance
        {
            get
            {
                // Every caller gets this object; its fields are never assigned after construction,
                // so it carries no state from one call to the next.
                return objGrupoProdutoFacade;
            }
        }

        /// <summary>
        /// Mýtodo para lista de consulta da tabela GrupoProduto.
        /// </summary>
        public List<GrupoProduto> ListGrupoProduto(GrupoProduto objVO)
        {
            //Instýncia da lista objVO     
            List<GrupoProduto> objDados = new List<GrupoProduto>();
            // Left null until ExecuteReader returns, so the finally block only closes a reader
            // that exists.
            NullableDataReader dr = null;
            try
            {
                // Filter values are copied as they are. A null one leaves the parameter's Value
                // null, which SqlClient leaves out of the call. ObterDS sends DBNull.Value for the
                // same case, so the procedure can receive the same filter differently from the two
                // methods.
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@cod_grupo", SqlDbType.VarChar); objSqlParameter[0].Value = objVO.cod_grupo;
                objSqlParameter[1] = new SqlParameter("@nome_grupo", SqlDbType.VarChar); objSqlParameter[1].Value = objVO.nome_grupo;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int); objSqlParameter[2].Value = objVO.fk_adm_cli;
                objSqlParameter[3] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int); objSqlParameter[3].Value = objVO.fk_grupo_emp;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GRUPO_PRODUTO_LISTA", objSqlParameter);
                //Instýncia da lista objVO  
                while (dr.Read())
                {
                    // Rows are kept in the order returned; no match gives an empty list, not null.
                    objDados.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes and disposes the reader on success and on failure; skipped when
                // ExecuteReader itself threw.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return objDados;
        }

        /// <summary>
        /// Mýtodo para popular o objeto objVO usando DataReader
        /// </summary>
        private GrupoProduto PopulateObjectReader(NullableDataReader dr)
        {
            GrupoProduto objVO = new GrupoProduto();

            // Every column here is read without a guard, so anything these reads throw ends the
            // whole list call.
            objVO.cod_grupo = UtilitarioDBNull.Instance.DBNullString(dr["cod_grupo"]);
            objVO.nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]);
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            // fk_adm_cli and fk_grupo_emp go through DBNullInt1, unlike the string and date
            // helpers used for the other columns.
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            objVO.fk_grupo_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_grupo_emp"]);
            objVO.desativado = UtilitarioDBNull.Instance.DBNullString(dr["desativado"]);
            objVO.desativado_motivo = UtilitarioDBNull.Instance.DBNullString(dr["desativado_motivo"]);

            return objVO;
        }


        /// <summary>
        /// Mýtodo para grava§£o do tbGrupoProduto.
        /// </summary>
        public string SalvarGrupoProduto(GrupoProduto objVO)
        {

            try
            {
                // Nine parameters, indexed 0 to 8. Adding a value means growing the array too, or
                // the new assignment throws IndexOutOfRangeException.
                SqlParameter[] objSqlParameter = new SqlParameter[9];
                objSqlParameter[0] = new SqlParameter("@cod_grupo", SqlDbType.VarChar); objSqlParameter[0].Value = objVO.cod_grupo;
                objSqlParameter[1] = new SqlParameter("@nome_grupo", SqlDbType.VarChar); objSqlParameter[1].Value = objVO.nome_grupo;
                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.VarChar); objSqlParameter[2].Value = objVO.criado_por;
                objSqlParameter[3] = new SqlParameter("@alterado_por", SqlDbType.VarChar); objSqlParameter[3].Value = objVO.alterado_por;
                objSqlParameter[4] = new SqlParameter("@flag_inclusao", SqlDbType.Char); objSqlParameter[4].Value = objVO.flag_inclusao;
                objSqlParameter[5] = new SqlParameter("@fk_adm_cli", SqlDbType.Int); objSqlParameter[5].Value = objVO.fk_adm_cli;
                objSqlParameter[6] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int); objSqlParameter[6].Value = objVO.fk_grupo_emp;
                objSqlParameter[7] = new SqlParameter("@desativado", SqlDbType.Char); objSqlParameter[7].Value = objVO.desativado;
                objSqlParameter[8] = new SqlParameter("@desativado_motivo", SqlDbType.VarChar); objSqlParameter[8].Value = objVO.desativado_motivo;

                object id = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_GRUPO_PRODUTO_SALVAR", objSqlParameter);

                // A null result comes back as null; any other value comes back as its ToString
                // text, so a returned 12 becomes "12".
                if (id != null)
                    return id.ToString();
                else
                    return null; // Se n„o conseguir atualizar
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Mýtodo para exclus£o do tbGrupoProduto.
        /// </summary>
        public bool ExcluirGrupoProduto(GrupoProduto objVO)
        {

            try
            {
                // Only these three values are sent; the other properties of objVO play no part in
                // a delete.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@cod_grupo", SqlDbType.VarChar); objSqlParameter[0].Value = objVO.cod_grupo;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int); objSqlParameter[1].Value = objVO.fk_adm_cli;
                objSqlParameter[2] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int); objSqlParameter[2].Value = objVO.fk_grupo_emp;

                // The scalar result is discarded, so the delete reports nothing back beyond not
                // throwing.
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_GRUPO_PRODUTO_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // True is returned whenever no exception was raised; the return value never carries
            // false, and failures arrive only as exceptions.
            return true;

        }


        /// <summary>
        /// Mýtodo para listar o objeto dataset de tbGrupoProduto.
        /// </summary>
        public DataSet ObterDS(GrupoProduto objVO)
        {
            // Created here and returned to the caller; it holds a single table.
            DataSet objDados = new DataSet();
            // The raw connection string is needed because this method builds its own
            // SqlConnection, which the using block disposes on exit.
            string Con = DataConexao.Instance.StrConnectionString;

            try
            {
                // The connection is never opened here; SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again when done.
                using (System.Data.SqlClient.SqlConnection Conexao = new System.Data.SqlClient.SqlConnection(Con))
                {
                    using (System.Data.SqlClient.SqlCommand cmdSelect = new System.Data.SqlClient.SqlCommand("PR_GRUPO_PRODUTO_LISTA", Conexao))
                    {
                        cmdSelect.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter objAdapter = new SqlDataAdapter())
                        {
                            objAdapter.SelectCommand = cmdSelect;

                            // A null property is sent as DBNull.Value, which SqlClient passes as
                            // SQL NULL, whereas a null Value would drop the parameter from the
                            // call. AddWithValue infers each parameter's type from its value.
                            if (objVO.cod_grupo != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_grupo", objVO.cod_grupo);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_grupo", System.DBNull.Value);

                            if (objVO.nome_grupo != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@nome_grupo", objVO.nome_grupo);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@nome_grupo", System.DBNull.Value);

                            if (objVO.fk_adm_cli != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", System.DBNull.Value);

                            if (objVO.fk_grupo_emp != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", objVO.fk_grupo_emp);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", System.DBNull.Value);

                            // Constraint checking is switched off for the whole DataSet before
                            // loading, and it stays off on the returned object.
                            objDados.EnforceConstraints = false;

                            // Callers find the rows under this name. Fill creates the columns from
                            // the procedure's result set, because the table starts with none.
                            objDados.Tables.Add("tbGrupoProduto"); //Passa o nome da tabela

                            // BeginLoadData suspends notifications, index upkeep and constraints
                            // while the rows go in; EndLoadData turns them back on afterward.
                            objDados.Tables["tbGrupoProduto"].BeginLoadData();

                            // Loads only the first result set that the procedure returns into this
                            // table.
                            objAdapter.Fill(objDados.Tables["tbGrupoProduto"]);

                            objDados.Tables["tbGrupoProduto"].EndLoadData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // An empty result still returns a DataSet holding the named table with no rows.
            return objDados;
        }
    }
}
