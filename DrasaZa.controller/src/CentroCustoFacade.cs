/*
 * Lists, saves and deletes CentroCusto records, keyed by cod_cc and fk_adm_cli, through stored
 * procedures behind one shared instance. ListCentroCusto and ObterDS both call
 * PR_CENTRO_CUSTO_LISTA with cod_cc, nome_cc and fk_adm_cli. ListCentroCusto maps each row to an
 * object with PopulateObjectReader, and ObterDS fills a DataSet. SalvarCentroCusto sends 22 values
 * to PR_CENTRO_CUSTO_SALVAR and returns its first result as text, while ExcluirCentroCusto deletes
 * by key and returns true. A record read back carries nome_cida and uf, which the save does not
 * send, and the save sends flag_inclusao, which the read does not fill.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.controller
{
    public class CentroCustoFacade
    {
        /// <summary>
        /// Built once at type initialisation; the private constructor makes Instance the only way
        /// to reach it.
        /// </summary>
        static readonly CentroCustoFacade objCentroCustoFacade = new CentroCustoFacade();
        SqlParameter[] objSqlParameter;
        /// <summary>
        /// Hidden inside ListCentroCusto by its local dr, and inside PopulateObjectReader by its
        /// parameter.
        /// </summary>
        NullableDataReader dr;

        private CentroCustoFacade() { }

        public static CentroCustoFacade Instance
        {
            get
            {
                return objCentroCustoFacade;
            }
        }

        /// <summary>
        /// Returns one object per row. The three filter values are set as the object holds them,
        /// null included, and an empty result gives an empty list.
        /// </summary>
        public List<CentroCusto> ListCentroCusto(CentroCusto objVO)
        {
            List<CentroCusto> listObjCentroCusto = new List<CentroCusto>();
            // Stays null until ExecuteReader returns, so the check in finally skips Close when the
            // call itself failed.
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[ 3];
                objSqlParameter[0] = new SqlParameter("@cod_cc", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_cc;
                objSqlParameter[1] = new SqlParameter("@nome_cc", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_cc;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;


                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CENTRO_CUSTO_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    listObjCentroCusto.Add(PopulateObjectReader(dr));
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


            return listObjCentroCusto;
        }
 
        /// <summary>
        /// Reads 23 columns by name with no per-column guard, so one missing column fails the whole
        /// list. nome_cida and uf come back from the procedure alongside fk_cod_cida and have no
        /// matching save parameter.
        /// </summary>
        private CentroCusto PopulateObjectReader(NullableDataReader dr) 
        {
            return new CentroCusto { cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["cod_cc"]) , nome_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_cc"]) , fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]) , cep = UtilitarioDBNull.Instance.DBNullString(dr["cep"]) , endereco = UtilitarioDBNull.Instance.DBNullString(dr["endereco"]) , numero = UtilitarioDBNull.Instance.DBNullString(dr["numero"]) , bairro = UtilitarioDBNull.Instance.DBNullString(dr["bairro"]) , fk_cod_cida = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_cida"]) , nome_cida = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida"]) , uf = UtilitarioDBNull.Instance.DBNullString(dr["uf"]) , complemento = UtilitarioDBNull.Instance.DBNullString(dr["complemento"]) , ddd = UtilitarioDBNull.Instance.DBNullString(dr["ddd"]) , telefone = UtilitarioDBNull.Instance.DBNullString(dr["telefone"]) , ddd2 = UtilitarioDBNull.Instance.DBNullString(dr["ddd2"]) , telefone2 = UtilitarioDBNull.Instance.DBNullString(dr["telefone2"]) , contato = UtilitarioDBNull.Instance.DBNullString(dr["contato"]) , email = UtilitarioDBNull.Instance.DBNullString(dr["email"]) , insc_estadual = UtilitarioDBNull.Instance.DBNullString(dr["insc_estadual"]) , insc_municipal = UtilitarioDBNull.Instance.DBNullString(dr["insc_municipal"]) , cod_obra = UtilitarioDBNull.Instance.DBNullString(dr["cod_obra"]) , cod_art = UtilitarioDBNull.Instance.DBNullString(dr["cod_art"]) , ativo = UtilitarioDBNull.Instance.DBNullString(dr["ativo"]) , observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]) };
        }

        /// <summary>
        /// Sends every field the read fills, except nome_cida and uf, plus flag_inclusao. Returns
        /// the first value the call yields as text, or null when it yields none.
        /// </summary>
        public string SalvarCentroCusto(CentroCusto objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[ 22];
                objSqlParameter[0] = new SqlParameter("@cod_cc", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_cc;
                objSqlParameter[1] = new SqlParameter("@nome_cc", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_cc;
                // flag_inclusao is passed as Char and is never filled by PopulateObjectReader. An
                // object read through ListCentroCusto therefore carries no database value for it
                // when it is saved again.
                objSqlParameter[2] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.flag_inclusao;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;
                objSqlParameter[4] = new SqlParameter("@cep", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.cep;
                objSqlParameter[5] = new SqlParameter("@endereco", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.endereco;
                objSqlParameter[6] = new SqlParameter("@numero", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.numero;
                objSqlParameter[7] = new SqlParameter("@bairro", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.bairro;
                // Only the city key fk_cod_cida is saved. The city name and uf shown in a listed
                // record come from the list procedure.
                objSqlParameter[8] = new SqlParameter("@fk_cod_cida", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_cod_cida;
                objSqlParameter[9] = new SqlParameter("@complemento", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.complemento;
                objSqlParameter[10] = new SqlParameter("@ddd", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.ddd;
                objSqlParameter[11] = new SqlParameter("@telefone", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.telefone;
                objSqlParameter[12] = new SqlParameter("@ddd2", SqlDbType.Char);
                objSqlParameter[12].Value = objVO.ddd2;
                objSqlParameter[13] = new SqlParameter("@telefone2", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.telefone2;
                objSqlParameter[14] = new SqlParameter("@contato", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.contato;
                objSqlParameter[15] = new SqlParameter("@email", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.email;
                objSqlParameter[16] = new SqlParameter("@insc_estadual", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.insc_estadual;
                objSqlParameter[17] = new SqlParameter("@insc_municipal", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.insc_municipal;
                objSqlParameter[18] = new SqlParameter("@cod_obra", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.cod_obra;
                objSqlParameter[19] = new SqlParameter("@cod_art", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.cod_art;
                objSqlParameter[20] = new SqlParameter("@ativo", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.ativo;
                objSqlParameter[21] = new SqlParameter("@observacao", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.observacao;

                // The result is null when the call yields nothing; otherwise its text is returned.
                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CENTRO_CUSTO_SALVAR", objSqlParameter);
                if (obj != null)
                    return obj.ToString();

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by cod_cc within fk_adm_cli. The scalar result is ignored, so true only says
        /// that no exception was raised.
        /// </summary>
        public bool ExcluirCentroCusto(CentroCusto objVO)
        {

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[ 2];
                objSqlParameter[0] = new SqlParameter("@cod_cc", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_cc;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;


                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CENTRO_CUSTO_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Uses the same procedure and filters as ListCentroCusto, but through a data adapter that
        /// opens and closes the connection itself. The using blocks dispose the connection, command
        /// and adapter on every path.
        /// </summary>
        public DataSet ObterDS(CentroCusto objVO)
        {
            DataSet ds = new DataSet();
            string sConnectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection cnDB = new SqlConnection(sConnectionString))
                {
                    using (SqlCommand cmSelectCommand = new SqlCommand("PR_CENTRO_CUSTO_LISTA", cnDB))
                    {
                        cmSelectCommand.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter daDB = new SqlDataAdapter())
                        {
                            daDB.SelectCommand = cmSelectCommand;
                            // A null filter is sent as DBNull.Value. Values bind by parameter name
                            // because the command is a stored procedure.
                            if (objVO.cod_cc != null) daDB.SelectCommand.Parameters.AddWithValue("@cod_cc", objVO.cod_cc); else daDB.SelectCommand.Parameters.AddWithValue("@cod_cc", DBNull.Value);
                            if (objVO.nome_cc != null) daDB.SelectCommand.Parameters.AddWithValue("@nome_cc", objVO.nome_cc); else daDB.SelectCommand.Parameters.AddWithValue("@nome_cc", DBNull.Value);
                            if (objVO.fk_adm_cli != null) daDB.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli); else daDB.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            // Fill adds the procedure's result to ds as a table. With no rows, the
                            // DataSet still holds that table and its columns.
                            daDB.Fill(ds);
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
    }
}
