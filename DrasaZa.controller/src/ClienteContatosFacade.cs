namespace DrasaZa.controller
{
    using System;
    using System.Data; //Use para quando tem DataTable e outras coisas
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using DrasaZa.data;
    using DrasaZa.business;

    public class ClienteContatosFacade
    {
        /// <summary>
        /// The single shared instance keeps the parameter array and reader fields per thread, so
        /// calls on different threads do not share them.
        /// </summary>
        private static readonly ClienteContatosFacade objClienteContatosFacade = new ClienteContatosFacade();
        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;
        [ThreadStatic]
        private static NullableDataReader dr;

        private ClienteContatosFacade()
        { }

        /// <summary>
        /// Retorna a instância única dos serviços desta classe.
        /// </summary>
        /// <value>Instância que representa os serviços disponíveis.</value>
        public static ClienteContatosFacade Instance
        {
            get
            {
                return objClienteContatosFacade;
            }
        }

        /// <summary>
        /// Retorna a lista de objetos ClienteContatos a partir dos parâmetros passados pelo 
        /// objeto de valor objClienteContatos (seus valores são atualizados com os valores 
        /// obtidos na tabela de dados ClienteContatos).
        /// </summary>
        /// <param name="objVO">Objeto de valor que determina os valores de filtro da pesquisa.</param>
        /// <returns>Retorna a lista de objetos encontrados com base nos valores pesquisados ou 
        /// uma lista vazia de objetos caso não haja nenhum registro encontrado.</returns>
        public List<ClienteContatos> ListClienteContatos(ClienteContatos objVO)
        {
            List<ClienteContatos> listaClienteContatos = new List<ClienteContatos>();

            try
            {
                // The nine filters must match the parameter names of PR_CLIENTE_CONTATOS_LISTA,
                // and the same set is sent from ListaClienteContatos.
                objSqlParameter = new SqlParameter[9];
                objSqlParameter[0] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_clie;
                objSqlParameter[1] = new SqlParameter("@cod_contato", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_contato;
                objSqlParameter[2] = new SqlParameter("@nome_contato", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nome_contato;
                objSqlParameter[3] = new SqlParameter("@ativo", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.ativo;
                objSqlParameter[4] = new SqlParameter("@socio", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.socio;
                objSqlParameter[5] = new SqlParameter("@nome_fant_clie", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.nome_fant_clie;
                objSqlParameter[6] = new SqlParameter("@cpf_cnpj_clie", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.cpf_cnpj_clie;
                objSqlParameter[7] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.fk_adm_cli;
                objSqlParameter[8] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_grupo_emp;

                // The reader is closed in finally, which assumes ExecuteReader returned or an
                // earlier reader is still held in the field.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CLIENTE_CONTATOS_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    listaClienteContatos.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return listaClienteContatos;
        }

        /// <summary>
        /// Popula um objeto de ClienteContatos com os valores do nullabledatareader (utilizado pelos outros métodos).
        /// </summary>
        /// <param name="dr">nullabledatareader com os valores capturados pelo datareader.</param>
        /// <returns>Objeto populado com as informações contidas no datareader.</returns>
        private ClienteContatos PopulateObjectReader(NullableDataReader dr)
        {
            ClienteContatos objVO = new ClienteContatos();
            // The key columns use DBNullInt, while fk_adm_cli and fk_grupo_emp below use
            // DBNullInt1, and perc_capital uses DBNullDouble1, so each field can turn NULL into a
            // different value.
            objVO.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]);
            objVO.cod_contato = UtilitarioDBNull.Instance.DBNullInt(dr["cod_contato"]);
            objVO.nome_contato = UtilitarioDBNull.Instance.DBNullString(dr["nome_contato"]);
            objVO.ddd_contato = UtilitarioDBNull.Instance.DBNullString(dr["ddd_contato"]);
            objVO.telefone_contato = UtilitarioDBNull.Instance.DBNullString(dr["telefone_contato"]);
            objVO.email_contato = UtilitarioDBNull.Instance.DBNullString(dr["email_contato"]);
            objVO.ativo = UtilitarioDBNull.Instance.DBNullString(dr["ativo"]);
            objVO.em_uso = UtilitarioDBNull.Instance.DBNullString(dr["em_uso"]);
            objVO.socio = UtilitarioDBNull.Instance.DBNullString(dr["socio"]);
            objVO.cpf_cnpj_contato = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_contato"]);
            objVO.perc_capital = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_capital"]);
            objVO.nome_banco_contato = UtilitarioDBNull.Instance.DBNullString(dr["nome_banco_contato"]);
            objVO.agencia_contato = UtilitarioDBNull.Instance.DBNullString(dr["agencia_contato"]);
            objVO.agencia_digito_contato = UtilitarioDBNull.Instance.DBNullString(dr["agencia_digito_contato"]);
            objVO.conta_contato = UtilitarioDBNull.Instance.DBNullString(dr["conta_contato"]);
            objVO.conta_digito_contato = UtilitarioDBNull.Instance.DBNullString(dr["conta_digito_contato"]);
            objVO.complemento_contato = UtilitarioDBNull.Instance.DBNullString(dr["complemento_contato"]);
            objVO.cod_prospeccao_contato = UtilitarioDBNull.Instance.DBNullString(dr["cod_prospeccao_contato"]);
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            // Any exception reading fk_grupo_emp is swallowed, so a result set without that column
            // still produces an object, and the field keeps its default value.
            try
            {
                objVO.fk_grupo_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_grupo_emp"]);
            }
            catch { }

            return objVO;
        }

        ///<summary>
        /// Retorna um DataSet com os dados das ClienteContatos passado pelo objeto objVO
        ///</summary>
        /// <param name="objVO">Objeto de valor que determina os valores de filtro da pesquisa.</param>
        ///<returns>Retorna um objeto DataSet com os campos e conteúdo 
        /// encontrados a partir dos parâmetros solicitados.</returns>
        public DataSet ListaClienteContatos(ClienteContatos objVO)
        {
            // Fill adds one table per result set the procedure returns, with default names such as
            // "Table".
            DataSet objDataSet = new DataSet();
            string strCon = DrasaZa.data.DataConexao.Instance.StrConnectionString; 
            try
            {
                using (SqlConnection conn = new SqlConnection(strCon))
                {
                    using (var cmd = new SqlCommand("PR_CLIENTE_CONTATOS_LISTA", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    })
                    {
                        using (var da = new SqlDataAdapter())
                        { 
                            da.SelectCommand = cmd;
                            // The null checks matter only for reference or nullable fields,
                            // because a value-type int is never null and would always be sent as
                            // it is.
                            if (objVO.fk_cod_clie != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie); else da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            if (objVO.cod_contato != null) da.SelectCommand.Parameters.AddWithValue("@cod_contato", objVO.cod_contato); else da.SelectCommand.Parameters.AddWithValue("@cod_contato", DBNull.Value);
                            if (objVO.nome_contato != null) da.SelectCommand.Parameters.AddWithValue("@nome_contato", objVO.nome_contato); else da.SelectCommand.Parameters.AddWithValue("@nome_contato", DBNull.Value);
                            if (objVO.ativo != null) da.SelectCommand.Parameters.AddWithValue("@ativo", objVO.ativo); else da.SelectCommand.Parameters.AddWithValue("@ativo", DBNull.Value);
                            if (objVO.socio != null) da.SelectCommand.Parameters.AddWithValue("@socio", objVO.socio); else da.SelectCommand.Parameters.AddWithValue("@socio", DBNull.Value);
                            if (objVO.nome_fant_clie != null) da.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", objVO.nome_fant_clie); else da.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", DBNull.Value);
                            if (objVO.cpf_cnpj_clie != null) da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie); else da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            if (objVO.fk_adm_cli != null) da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli); else da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            if (objVO.fk_grupo_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", objVO.fk_grupo_emp); else da.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", DBNull.Value);
                            // Fill opens and closes the connection itself when the connection is
                            // closed, so no explicit Open is needed.
                            da.Fill(objDataSet);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDataSet;
        }


        /// <summary>
        /// Salva o registro passado pelo objeto objVO na tabela de dados ClienteContatos (caso o registro não exista, executa um insert,
        /// caso exista, executa um update).
        /// </summary>
        /// <param name="objVO">Objeto ClienteContatos que contém ou conterá os valores a serem salvos
        /// (caso exista, os valores irão atualizar o registro com os campos pertinentes, caso contrário 
        /// os valores serão inseridos como um novo registro na base de dados).</param>
        /// <returns>Chave primária (caso o objeto contenha valor no campo igual ao gravado na base de dados, 
        /// esta chave é retornada para possíveis usos posteriores) ou nulo</returns>
        public string Salvar(ClienteContatos objVO)
        {
            try
            {
                // Nineteen parameters are sent, and flagInclusao goes only to the save procedure,
                // not to the list procedure.
                objSqlParameter = new SqlParameter[19];
                objSqlParameter[0] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
	            objSqlParameter[0].Value = objVO.fk_cod_clie ;
                // flagInclusao is passed through unchanged, and the procedure reads it, so the
                // code here does not choose between insert and update.
                objSqlParameter[1] = new SqlParameter("@flagInclusao", SqlDbType.Char); 
                objSqlParameter[1].Value = objVO.flagInclusao; 
                objSqlParameter[2] = new SqlParameter("@cod_contato", SqlDbType.Int); 
                objSqlParameter[2].Value = objVO.cod_contato; 
                objSqlParameter[3] = new SqlParameter("@nome_contato", SqlDbType.VarChar); 
                objSqlParameter[3].Value = objVO.nome_contato; 
                objSqlParameter[4] = new SqlParameter("@ddd_contato", SqlDbType.VarChar); 
                objSqlParameter[4].Value = objVO.ddd_contato; 
                objSqlParameter[5] = new SqlParameter("@telefone_contato", SqlDbType.VarChar); 
                objSqlParameter[5].Value = objVO.telefone_contato; 
                objSqlParameter[6] = new SqlParameter("@email_contato", SqlDbType.VarChar); 
                objSqlParameter[6].Value = objVO.email_contato; 
                objSqlParameter[7] = new SqlParameter("@ativo", SqlDbType.Char); 
                objSqlParameter[7].Value = objVO.ativo; 
                objSqlParameter[8] = new SqlParameter("@socio", SqlDbType.Char); 
                objSqlParameter[8].Value = objVO.socio; 
                objSqlParameter[9] = new SqlParameter("@cpf_cnpj_contato", SqlDbType.VarChar); 
                objSqlParameter[9].Value = objVO.cpf_cnpj_contato; 
                // perc_capital is typed as Decimal with no precision or scale set, so the provider
                // infers them from the value it receives.
                objSqlParameter[10] = new SqlParameter("@perc_capital", SqlDbType.Decimal); 
                objSqlParameter[10].Value = objVO.perc_capital;
                objSqlParameter[11] = new SqlParameter("@nome_banco_contato", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.nome_banco_contato;
                objSqlParameter[12] = new SqlParameter("@agencia_contato", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.agencia_contato;
                objSqlParameter[13] = new SqlParameter("@agencia_digito_contato", SqlDbType.Char);
                objSqlParameter[13].Value = objVO.agencia_digito_contato;
                objSqlParameter[14] = new SqlParameter("@conta_contato", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.conta_contato;
                objSqlParameter[15] = new SqlParameter("@conta_digito_contato", SqlDbType.Char);
                objSqlParameter[15].Value = objVO.conta_digito_contato;
                objSqlParameter[16] = new SqlParameter("@complemento_contato", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.complemento_contato;
                objSqlParameter[17] = new SqlParameter("@cod_prospeccao_contato", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.cod_prospeccao_contato;
                objSqlParameter[18] = new SqlParameter("@fk_adm_cli", SqlDbType.Int); 
                objSqlParameter[18].Value = objVO.fk_adm_cli;

                var varReturn = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CLIENTE_CONTATOS_SALVAR", objSqlParameter);
                // The scalar is turned into a string key, and null is returned when the procedure
                // gives no row.
                if (varReturn != null) return varReturn.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///  Exclui um registro de na tabela de dados em questão.
        /// </summary>
        /// <param name="objVO">Objeto que contém os valores a serem excluídos da base de dados.</param>
        /// <returns>Valor retornado pela exclusão ou nulo.</returns>
        public string Excluir(ClienteContatos objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[3];
                // The two keys are declared as VarChar here but as Int in the list and save
                // methods, so the server converts them.
                objSqlParameter[0] = new SqlParameter("@fk_cod_clie"
                    , SqlDbType.VarChar) { Value = objVO.fk_cod_clie };
                objSqlParameter[1] = new SqlParameter("@cod_contato"
                    , SqlDbType.VarChar) { Value = objVO.cod_contato };
                // fk_adm_cli is part of the delete call, so the same contact key with a different
                // fk_adm_cli value reaches a different scope inside the procedure.
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli"
                    , SqlDbType.Int) { Value = objVO.fk_adm_cli };

                var varReturn = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CLIENTE_CONTATOS_EXCLUIR", objSqlParameter);
                if (varReturn != null) return varReturn.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
