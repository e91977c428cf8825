/*
 * Reads and writes Fornecedor records in SQL Server through stored procedures, using one shared
 * instance reached through Instance. ListFornecedor runs PR_FORNECEDOR_LISTA and turns each
 * returned row into a Fornecedor through PopulateObjectReader, while ObterDS runs the same
 * procedure with the same filter names and hands back the raw DataSet. ListaFornecedor fills a
 * DataSet from PR_REL_FORNECEDOR, SalvarFornecedor sends every field to PR_FORNECEDOR_SALVAR and
 * returns its scalar as text, and ExcluirFornecedor calls PR_FORNECEDOR_EXCLUIR with the code
 * alone. The list, save and delete calls go through the DataExecuteNullableReader,
 * DataExecuteScalar and DataConexao helpers, while the two DataSet methods build their own
 * SqlConnection, SqlCommand and SqlDataAdapter from DataConexao's connection string. Nothing must
 * be called first, and apart from the optional columns in PopulateObjectReader every error is
 * passed on to the caller.
 */
#region Using
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
#endregion

namespace DrasaZa.controller
{
    /// <summary>
    /// Holds a single shared instance through Instance. Each call declares its own parameter
    /// array and reader as locals, so concurrent calls do not share them.
    /// </summary>
    public class FornecedorFacade
    {
        /// <summary>
        /// Built once when the type is initialized. The private constructor below stops other code
        /// from creating a second instance, so every caller that reads Instance gets this same
        /// object.
        /// </summary>
        private static readonly FornecedorFacade objFornecedorFacade = new FornecedorFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;
             
        private FornecedorFacade()
        {
        }
        /// <summary>
        /// Define the unique instance (Singleton) for FornecedorFacade class.
        /// </summary>
        public static FornecedorFacade Instance
        {
            get
            {
                return objFornecedorFacade;
            }
        }
       

        /// <summary>
        /// Get the fornecedor list with the informed fornecedor.
        /// </summary>
        /// <param name="objVO">The fornecedor object (FornecedorVO) to be used as filter.</param>
        /// <returns>The fornecedor object (FornecedorVO) list filtered by the fornecedor object informed.</returns>
        public List<Fornecedor> ListFornecedor(Fornecedor objVO)
        {
            // Created before the try, so a result set with no rows returns an empty list rather
            // than null. Callers can test Count and never need a null check.
            List<Fornecedor> objListaFornecedorVO = new List<Fornecedor>();
            // Declared outside the try and starting as null, so the finally block can tell whether
            // ExecuteReader handed back a reader. If building a parameter throws first, dr stays
            // null and the Close and Dispose calls are skipped.
            NullableDataReader dr = null;

            try
            {
                // Twelve slots, indices 0 to 11, and each one is filled below. To add a filter,
                // raise the size and fill the new slot using the procedure's exact parameter name.
                // With CommandType.StoredProcedure, SqlClient binds parameters by name, so slot
                // order does not have to follow the order the procedure declares them in.
                SqlParameter[] objSqlParameter = new SqlParameter[12];

                objSqlParameter[0] = new SqlParameter("@cod_forn", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_forn;

                objSqlParameter[1] = new SqlParameter("@nome_fant_forn", SqlDbType.VarChar);
                // Only the fantasy name and the CNPJ go through StringToDbNull. The other values
                // are assigned as they are, so a null there stays a CLR null rather than
                // DBNull.Value until the data layer sends it as NULL.
                objSqlParameter[1].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.nome_fant_forn);                

                objSqlParameter[2] = new SqlParameter("@razao_soc_forn", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.razao_soc_forn;

                objSqlParameter[3] = new SqlParameter("@cnpj_forn", SqlDbType.VarChar);
                objSqlParameter[3].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.cnpj_forn);                

                // The Char filters desativado, possui_pc, busca_sped and consulta_simples are
                // passed exactly as the Fornecedor holds them. No trimming or case change happens
                // here, so the procedure sees the caller's value unchanged.
                objSqlParameter[4] = new SqlParameter("@desativado", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.desativado;

                objSqlParameter[5] = new SqlParameter("@possui_pc", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.possui_pc;

                objSqlParameter[6] = new SqlParameter("@busca_sped", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.busca_sped;

                objSqlParameter[7] = new SqlParameter("@dt_ini_sped", SqlDbType.DateTime);
                objSqlParameter[7].Value = objVO.dt_ini_sped;

                objSqlParameter[8] = new SqlParameter("@dt_fim_sped", SqlDbType.DateTime);
                objSqlParameter[8].Value = objVO.dt_fim_sped;

                objSqlParameter[9] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.fk_cod_emp;

                objSqlParameter[10] = new SqlParameter("@consulta_simples", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.consulta_simples;

                objSqlParameter[11] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[11].Value = objVO.fk_adm_cli;


                // The reader comes from DataExecuteNullableReader rather than from a command built
                // here, so that helper opens the connection. This method only closes and disposes
                // the reader it gets back.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(
                    CommandType.StoredProcedure, "PR_FORNECEDOR_LISTA", objSqlParameter);

                // Each row becomes one Fornecedor in the order the procedure returns it. No
                // sorting or de-duplication happens here, so duplicate rows in the result set
                // appear as duplicates in the list.
                while (dr.Read())
                {
                    objListaFornecedorVO.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs whether the loop finished or threw, including when one of
                // PopulateObjectReader's unguarded columns throws. The reader is therefore
                // released on every path that created one.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            // Reached only when no exception got out of the try, so a half-filled list is never
            // returned.
            return objListaFornecedorVO;
        }


        /// <summary>
        /// Maps the row the reader currently points at to a new Fornecedor, so the caller must
        /// already have called Read() and got true. The columns in this first block have no guard:
        /// if reading any one of them throws, the exception ends ListFornecedor's loop and reaches
        /// its caller.
        /// </summary>
        private Fornecedor PopulateObjectReader(NullableDataReader dr)
        {
            Fornecedor objFornecedorVO = new Fornecedor();

            objFornecedorVO.cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["cod_forn"]);
            objFornecedorVO.nome_fant_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn"]);
            objFornecedorVO.razao_soc_forn = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_forn"]);
            objFornecedorVO.cnpj_forn = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_forn"]);
            objFornecedorVO.ie_forn = UtilitarioDBNull.Instance.DBNullString(dr["ie_forn"]);
            objFornecedorVO.endereco = UtilitarioDBNull.Instance.DBNullString(dr["endereco"]);
            objFornecedorVO.numero = UtilitarioDBNull.Instance.DBNullString(dr["numero"]);
            objFornecedorVO.complemento = UtilitarioDBNull.Instance.DBNullString(dr["complemento"]);
            objFornecedorVO.bairro = UtilitarioDBNull.Instance.DBNullString(dr["bairro"]);
            objFornecedorVO.cep = UtilitarioDBNull.Instance.DBNullString(dr["cep"]);
            // fk_cod_cida is read as a string, and SalvarFornecedor sends it back as VarChar, so
            // the value goes to the database and back as text both ways.
            objFornecedorVO.fk_cod_cida = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cida"]);
            objFornecedorVO.ddd = UtilitarioDBNull.Instance.DBNullString(dr["ddd"]);
            objFornecedorVO.telefone = UtilitarioDBNull.Instance.DBNullString(dr["telefone"]);
            objFornecedorVO.desativado = UtilitarioDBNull.Instance.DBNullString(dr["desativado"]);
            objFornecedorVO.site = UtilitarioDBNull.Instance.DBNullString(dr["site"]);
            objFornecedorVO.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            objFornecedorVO.contato = UtilitarioDBNull.Instance.DBNullString(dr["contato"]);
            objFornecedorVO.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);
            objFornecedorVO.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            objFornecedorVO.obs = UtilitarioDBNull.Instance.DBNullString(dr["obs"]);
            objFornecedorVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objFornecedorVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objFornecedorVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objFornecedorVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objFornecedorVO.optante_simples = UtilitarioDBNull.Instance.DBNullString(dr["optante_simples"]);
            objFornecedorVO.tipo_forn = UtilitarioDBNull.Instance.DBNullString(dr["tipo_forn"]);
            objFornecedorVO.uf = UtilitarioDBNull.Instance.DBNullString(dr["uf"]);

            // From here on each column is read inside its own try with an empty catch. If reading
            // it throws, for example because the procedure's result set has no such column, the
            // property keeps the value a new Fornecedor starts with, and the next column is still
            // tried. One block per column matters: wrapping several in one try would make a single
            // absent column skip every column after it.
            try
            {
                objFornecedorVO.fk_cod_plano = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_plano"]);
            }catch{}

            try
            {
                objFornecedorVO.reduzida = UtilitarioDBNull.Instance.DBNullString(dr["reduzida"]);
            }
            catch { }

            try
            {
                objFornecedorVO.desc_conta = UtilitarioDBNull.Instance.DBNullString(dr["desc_conta"]);
            }
            catch { }

            try
            {
                objFornecedorVO.nome_cida = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida"]);
            }
            catch { }

            try
            {
                objFornecedorVO.fk_cod_pgto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_pgto"]);
            }
            catch { }

            try
            {
                objFornecedorVO.perc_desconto = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_desconto"]);
            }
            catch { }

            try
            {
                objFornecedorVO.login_pregao = UtilitarioDBNull.Instance.DBNullString(dr["login_pregao"]);
            }
            catch { }

            try
            {
                objFornecedorVO.senha_pregao = UtilitarioDBNull.Instance.DBNullString(dr["senha_pregao"]);
            }
            catch { }

            try
            {
                objFornecedorVO.url_pregao = UtilitarioDBNull.Instance.DBNullString(dr["url_pregao"]);
            }
            catch { }

            try
            {
                objFornecedorVO.cod_pais = UtilitarioDBNull.Instance.DBNullString(dr["cod_pais"]);
            }
            catch { }

            try
            {
                objFornecedorVO.ddi = UtilitarioDBNull.Instance.DBNullString(dr["ddi"]);
            }
            catch { }

            try
            {
                objFornecedorVO.cetesb = UtilitarioDBNull.Instance.DBNullString(dr["cetesb"]);
            }
            catch { }

            try
            {
                objFornecedorVO.cod_municipio = UtilitarioDBNull.Instance.DBNullString(dr["cod_municipio"]);
            }
            catch { }

            try
            {
                objFornecedorVO.cta_cont_reduzida = UtilitarioDBNull.Instance.DBNullString(dr["cta_cont_reduzida"]);
            }
            catch { }

            try
            {
                objFornecedorVO.nr_dias_prazo_entrega = UtilitarioDBNull.Instance.DBNullInt1(dr["nr_dias_prazo_entrega"]);
            }
            catch { }

            try
            {
                objFornecedorVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            }
            catch { }


            // The five bank fields, nome_banco through conta_digito, use the same per-column
            // guard. They are also the last five parameters of SalvarFornecedor (slots 52 to 56),
            // so a Fornecedor read here carries them back when saved.
            try
            {
                objFornecedorVO.nome_banco = UtilitarioDBNull.Instance.DBNullString(dr["nome_banco"]);
            }
            catch { }

            try
            {
                objFornecedorVO.agencia = UtilitarioDBNull.Instance.DBNullString(dr["agencia"]);
            }
            catch { }

            try
            {
                objFornecedorVO.agencia_digito = UtilitarioDBNull.Instance.DBNullString(dr["agencia_digito"]);
            }
            catch { }

            try
            {
                objFornecedorVO.conta = UtilitarioDBNull.Instance.DBNullString(dr["conta"]);
            }
            catch { }

            try
            {
                objFornecedorVO.conta_digito = UtilitarioDBNull.Instance.DBNullString(dr["conta_digito"]);
            }
            catch { }

            // Returned whether or not the guarded reads succeeded. Nothing on the object records
            // which columns were skipped.
            return objFornecedorVO;
        }

        /// <summary>
        /// Get the fornecedor report dataset with the informed fornecedor.
        /// </summary>
        /// <param name="objVO">The fornecedor object (FornecedorVO) to be used as filter.</param>
        /// <returns>The DataSet filtered by the fornecedor object informed.</returns>
        public DataSet ListaFornecedor(Fornecedor objVO)
        {
            // Starts empty. Fill adds one table for each result set that PR_REL_FORNECEDOR
            // returns, so an empty report still gives a DataSet with tables, not null.
            DataSet ds = new DataSet();
            // Only the connection string is read from DataConexao. This method opens its own
            // connection instead of taking obterConnection's, as SalvarFornecedor does.
            String strConnection = DataConexao.Instance.StrConnectionString;

            try
            {

                // The nested using blocks dispose the adapter, then the command, then the
                // connection, even when Fill throws. Fill opens the closed connection itself and
                // closes it again when done, so no Open call is needed.
                using (SqlConnection sqlConn = new SqlConnection(strConnection))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_FORNECEDOR", sqlConn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;


                            // A null filter is sent as DBNull.Value because a SqlParameter whose
                            // Value is null is not sent at all, and the procedure would then
                            // report the parameter as not supplied unless it has a default. An
                            // empty string passes this check and goes as an empty string, not as
                            // NULL.
                            if (objVO.nome_fant_forn != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_fant_forn", objVO.nome_fant_forn);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_fant_forn", System.DBNull.Value);
                            }
                            if (objVO.cnpj_forn != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cnpj_forn", objVO.cnpj_forn);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cnpj_forn", System.DBNull.Value);
                            }
                            // @uf and @fk_cod_cida filter only this report. Neither ListFornecedor
                            // nor ObterDS sends them to PR_FORNECEDOR_LISTA.
                            if (objVO.uf != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@uf", objVO.uf);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@uf", System.DBNull.Value);
                            }
                            if (objVO.fk_cod_cida != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cida", objVO.fk_cod_cida);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cida", System.DBNull.Value);
                            }
                            // fk_adm_cli is compared with null, so the property may hold no value.
                            // When it has one, AddWithValue infers the SQL type from the value's
                            // runtime type rather than from a declared SqlDbType.
                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", System.DBNull.Value);
                            }


                            // Only the five parameters above reach the procedure. Any other field
                            // on objVO, such as cod_forn or desativado, has no effect on the
                            // report.
                            da.Fill(ds);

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
        /// Save(Create or Update) a fornecedor in the DataBase.
        /// </summary>
        /// <param name="objVO">The fornecedor object (FornecedorVO) to be used to
        /// perform saving operation in the DataBase.</param>
        /// <returns>The cod_forn.</returns>
        public string SalvarFornecedor(Fornecedor objVO)
        {
            try
            {
                // Fifty-seven slots, indices 0 to 56, and all of them are filled below. The rule
                // from ListFornecedor applies: size and filled slots must match, and names must
                // match the procedure. Binding is by name, so cod_forn sitting in the middle at
                // slot 30 is harmless.
                SqlParameter[] objSqlParameter = new SqlParameter[57];
                objSqlParameter[0] = new SqlParameter("@nome_fant_forn", SqlDbType.VarChar);
                // None of these values goes through StringToDbNull. Each property is assigned
                // exactly as it is, unlike the name and CNPJ filters in ListFornecedor.
                objSqlParameter[0].Value = objVO.nome_fant_forn;
                objSqlParameter[1] = new SqlParameter("@razao_soc_forn", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.razao_soc_forn;
                objSqlParameter[2] = new SqlParameter("@cnpj_forn", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.cnpj_forn;
                objSqlParameter[3] = new SqlParameter("@ie_forn", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.ie_forn;
                objSqlParameter[4] = new SqlParameter("@endereco", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.endereco;
                objSqlParameter[5] = new SqlParameter("@bairro", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.bairro;
                objSqlParameter[6] = new SqlParameter("@cep", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.cep;
                objSqlParameter[7] = new SqlParameter("@fk_cod_cida", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.fk_cod_cida;
                objSqlParameter[8] = new SqlParameter("@ddd", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.ddd;
                objSqlParameter[9] = new SqlParameter("@telefone", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.telefone;
                objSqlParameter[10] = new SqlParameter("@desativado", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.desativado;
                objSqlParameter[11] = new SqlParameter("@email", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.email;
                objSqlParameter[12] = new SqlParameter("@contato", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.contato;
                objSqlParameter[13] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.fk_sub_cod_cc;
                objSqlParameter[14] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.fk_cod_cc;
                objSqlParameter[15] = new SqlParameter("@obs", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.obs;
                objSqlParameter[16] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.criado_por;
                objSqlParameter[17] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.alterado_por;
                objSqlParameter[18] = new SqlParameter("@optante_simples", SqlDbType.Char);
                objSqlParameter[18].Value = objVO.optante_simples;
                objSqlParameter[19] = new SqlParameter("@flag_inclusao", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.flag_inclusao;
                objSqlParameter[20] = new SqlParameter("@tipo_forn", SqlDbType.Char);
                objSqlParameter[20].Value = objVO.tipo_forn;
                // The fornecedor_produtos_ and relacao_ parameters are all declared VarChar.
                // Whatever the caller puts in them travels as text in this same procedure call,
                // next to the supplier's own fields.
                objSqlParameter[21] = new SqlParameter("@fornecedor_produtos_fk_seq_cod_produto", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.fornecedor_produtos_fk_seq_cod_produto;
                objSqlParameter[22] = new SqlParameter("@fornecedor_produtos_cod_produto_forn", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.fornecedor_produtos_cod_produto_forn;
                objSqlParameter[23] = new SqlParameter("@fk_cod_plano", SqlDbType.Int);
                objSqlParameter[23].Value = objVO.fk_cod_plano;
                objSqlParameter[24] = new SqlParameter("@fk_cod_pgto", SqlDbType.Int);
                objSqlParameter[24].Value = objVO.fk_cod_pgto;
                objSqlParameter[25] = new SqlParameter("@perc_desconto", SqlDbType.Decimal);
                objSqlParameter[25].Value = objVO.perc_desconto;
                objSqlParameter[26] = new SqlParameter("@login_pregao", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.login_pregao;
                objSqlParameter[27] = new SqlParameter("@senha_pregao", SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.senha_pregao;
                objSqlParameter[28] = new SqlParameter("@url_pregao", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.url_pregao;
                objSqlParameter[29] = new SqlParameter("@cod_pais", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.cod_pais;
                // cod_forn goes as Int alongside the field values. This method has no branch of
                // its own, so the create-or-update choice named in the summary happens inside
                // PR_FORNECEDOR_SALVAR.
                objSqlParameter[30] = new SqlParameter("@cod_forn", SqlDbType.Int);
                objSqlParameter[30].Value = objVO.cod_forn;
                objSqlParameter[31] = new SqlParameter("@ddi", SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.ddi;
                objSqlParameter[32] = new SqlParameter("@relacao_flag_contato", SqlDbType.VarChar);
                objSqlParameter[32].Value = objVO.relacao_flag_contato;
                objSqlParameter[33] = new SqlParameter("@relacao_cod_contato", SqlDbType.VarChar);
                objSqlParameter[33].Value = objVO.relacao_cod_contato;
                objSqlParameter[34] = new SqlParameter("@relacao_nome_contato", SqlDbType.VarChar);
                objSqlParameter[34].Value = objVO.relacao_nome_contato;
                objSqlParameter[35] = new SqlParameter("@relacao_ddi_contato", SqlDbType.VarChar);
                objSqlParameter[35].Value = objVO.relacao_ddi_contato;
                objSqlParameter[36] = new SqlParameter("@relacao_ddd_contato", SqlDbType.VarChar);
                objSqlParameter[36].Value = objVO.relacao_ddd_contato;
                objSqlParameter[37] = new SqlParameter("@relacao_telefone_contato", SqlDbType.VarChar);
                objSqlParameter[37].Value = objVO.relacao_telefone_contato;
                objSqlParameter[38] = new SqlParameter("@relacao_email_contato", SqlDbType.VarChar);
                objSqlParameter[38].Value = objVO.relacao_email_contato;
                objSqlParameter[39] = new SqlParameter("@relacao_ativo", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacao_ativo;
                objSqlParameter[40] = new SqlParameter("@cetesb", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.cetesb;
                objSqlParameter[41] = new SqlParameter("@relacao_fk_cod_cfop_entrada", SqlDbType.VarChar);
                objSqlParameter[41].Value = objVO.relacao_fk_cod_cfop_entrada;
                objSqlParameter[42] = new SqlParameter("@relacao_fk_cod_cfop_saida", SqlDbType.VarChar);
                objSqlParameter[42].Value = objVO.relacao_fk_cod_cfop_saida;
                objSqlParameter[43] = new SqlParameter("@relacao_st_icms_entrada", SqlDbType.VarChar);
                objSqlParameter[43].Value = objVO.relacao_st_icms_entrada;
                objSqlParameter[44] = new SqlParameter("@relacao_st_icms_saida", SqlDbType.VarChar);
                objSqlParameter[44].Value = objVO.relacao_st_icms_saida;
                objSqlParameter[45] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[45].Value = objVO.fk_cod_emp;
                objSqlParameter[46] = new SqlParameter("@site", SqlDbType.VarChar);
                objSqlParameter[46].Value = objVO.site;
                objSqlParameter[47] = new SqlParameter("@cta_cont_reduzida", SqlDbType.VarChar);
                objSqlParameter[47].Value = objVO.cta_cont_reduzida;
                objSqlParameter[48] = new SqlParameter("@numero", SqlDbType.VarChar);
                objSqlParameter[48].Value = objVO.numero;
                objSqlParameter[49] = new SqlParameter("@complemento", SqlDbType.VarChar);
                objSqlParameter[49].Value = objVO.complemento;
                objSqlParameter[50] = new SqlParameter("@nr_dias_prazo_entrega", SqlDbType.Int);
                objSqlParameter[50].Value = objVO.nr_dias_prazo_entrega;
                objSqlParameter[51] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[51].Value = objVO.fk_adm_cli;

                objSqlParameter[52] = new SqlParameter("@nome_banco", SqlDbType.VarChar);
                objSqlParameter[52].Value = objVO.nome_banco;

                objSqlParameter[53] = new SqlParameter("@agencia", SqlDbType.VarChar);
                objSqlParameter[53].Value = objVO.agencia;

                objSqlParameter[54] = new SqlParameter("@agencia_digito", SqlDbType.VarChar);
                objSqlParameter[54].Value = objVO.agencia_digito;

                objSqlParameter[55] = new SqlParameter("@conta", SqlDbType.VarChar);
                objSqlParameter[55].Value = objVO.conta;

                objSqlParameter[56] = new SqlParameter("@conta_digito", SqlDbType.VarChar);
                objSqlParameter[56].Value = objVO.conta_digito;
                // DataExecuteScalar gets the connection from DataConexao.obterConnection and
                // returns a single value from the procedure. The procedure name is passed without
                // a CommandType here, unlike the reader call in ListFornecedor.
                object objRetorno =
                    DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(),
                    "PR_FORNECEDOR_SALVAR", objSqlParameter);

                // A null scalar gives null. Any other value is turned into text: a returned code
                // of 1024 comes back as "1024". If the helper returns DBNull.Value instead of
                // null, ToString gives an empty string, so callers checking the result should
                // treat both null and empty as no code.
                if (objRetorno != null)
                {
                    return objRetorno.ToString();
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Delete a fornecedor from the DataBase.
        /// </summary>
        /// <param name="objVO">The fornecedor object (FornecedorVO) to be used to
        /// perform delete operation in DataBase.</param>
        /// <returns>True; an error of the delete reaches the caller.</returns>
        public Boolean ExcluirFornecedor(Fornecedor objVO)
        {
            try
            {
                // Only cod_forn identifies the row to delete. Every other field on objVO is
                // ignored.
                SqlParameter[] objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@cod_forn", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_forn;

                object objRetorno =
                    DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(),
                    "PR_FORNECEDOR_EXCLUIR", objSqlParameter);
            }
            catch (Exception e)
            {
                throw e;
            }
            // Reached only when the call raised no error. The method does not check how many rows
            // were removed, so a cod_forn that matched nothing also yields true unless the
            // procedure itself raises an error for it.
            return true;
        }


        /// <summary>
        /// Runs PR_FORNECEDOR_LISTA with the same twelve parameter names as ListFornecedor, but
        /// fills a DataSet instead of mapping rows, so columns outside the Fornecedor mapping stay
        /// visible to the caller. Parameters are added with AddWithValue, so each SQL type is
        /// inferred from the value's runtime type rather than fixed as in ListFornecedor. For
        /// example, a string filter goes as NVarChar here but as VarChar there.
        /// </summary>
        public DataSet ObterDS(Fornecedor objVO)
        {
            DataSet ds = new DataSet();
            String strConnection = DataConexao.Instance.StrConnectionString;

            try
            {

                using (SqlConnection sqlConn = new SqlConnection(strConnection))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_FORNECEDOR_LISTA", sqlConn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            #region parâmetros codforn - null
                            // Same rule as in ListaFornecedor: each null field is sent as
                            // DBNull.Value, so the parameter still reaches the procedure and the
                            // procedure decides what a NULL filter means.
                            if (objVO.cod_forn != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_forn", objVO.cod_forn);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_forn", System.DBNull.Value);
                            }
                            #endregion

                            #region parâmetros nome_fant_forn - null
                            if (objVO.nome_fant_forn != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_fant_forn", objVO.nome_fant_forn);
                            }else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_fant_forn", System.DBNull.Value);
                            }
                            #endregion

                            #region parâmetros razao_soc_forn - null
                            if (objVO.razao_soc_forn != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@razao_soc_forn", objVO.razao_soc_forn);
                            }else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@razao_soc_forn", System.DBNull.Value);
                            }
                            #endregion

                            #region parâmetros cnpj_forn - null
                            if (objVO.cnpj_forn != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cnpj_forn", objVO.cnpj_forn);
                            }else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cnpj_forn", System.DBNull.Value);
                            }
                            #endregion

                            #region parâmetros desativado - null
                            if (objVO.desativado != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@desativado", objVO.desativado);
                            }else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@desativado", System.DBNull.Value);
                            }
                            #endregion

                            #region parâmetros possui_pc - null
                            if (objVO.possui_pc != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@possui_pc", objVO.possui_pc);
                            }else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@possui_pc", System.DBNull.Value);
                            }
                            #endregion

                            #region parâmetros busca_sped - null
                            if (objVO.busca_sped != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@busca_sped", objVO.busca_sped);
                            }else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@busca_sped", System.DBNull.Value);
                            }
                            #endregion

                            #region parâmetros dt_ini_sped - null
                            // dt_ini_sped is compared with null, so it can be empty. When it holds
                            // a date, AddWithValue sends it as DateTime, the same type
                            // ListFornecedor declares for it.
                            if (objVO.dt_ini_sped != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_ini_sped", objVO.dt_ini_sped);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_ini_sped", System.DBNull.Value);
                            }
                            #endregion

                            #region parâmetros dt_fim_sped - null
                            if (objVO.dt_fim_sped != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim_sped", objVO.dt_fim_sped);
                            }else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim_sped", System.DBNull.Value);
                            }
                            #endregion

                            #region parâmetros fk_cod_emp - null
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            #endregion

                            #region parâmetros consulta_simples - null
                            if (objVO.consulta_simples != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@consulta_simples", objVO.consulta_simples);
                            }else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@consulta_simples", System.DBNull.Value);
                            }
                            #endregion
                            #region parâmetros fk_adm_cli - null
                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", System.DBNull.Value);
                            }
                            #endregion
                            // Runs the procedure once with all twelve parameters. Fill closes the
                            // connection it opened before the using blocks dispose it.
                            da.Fill(ds);

                        }
                    }
                }




            }
            catch (Exception e)
            {
                throw e;
            }

            // Returned after the using blocks have released the connection. The DataSet keeps its
            // rows without a connection, so callers can read it freely.
            return ds;
        }


    }
}
