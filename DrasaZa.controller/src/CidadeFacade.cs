namespace DrasaZa.controller
{
    using System;
    using System.Data; //Use para quando tem DataTable e outras coisas
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using DrasaZa.data;
    using DrasaZa.business;

    public class CidadeFacade
    {
        /// <summary>
        /// The single instance is created when the type is first used and shared by every caller,
        /// while the mutable fields below are kept per thread and not shared between requests.
        /// </summary>
        private static readonly CidadeFacade objCidadeFacade = new CidadeFacade();
        /// <summary>
        /// This array is replaced on every call and is kept per thread, so two threads calling at once
        /// do not overwrite each other's parameters before the procedure runs.
        /// </summary>
        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;
        /// <summary>
        /// The reader is kept as a per-thread field, so a concurrent call cannot swap it before
        /// the finally block closes it.
        /// </summary>
        [ThreadStatic]
        private static NullableDataReader dr;

        private CidadeFacade()
        { }

        /// <summary>
        /// Retorna a instância única dos serviços desta classe.
        /// </summary>
        /// <value>Instância que representa os serviços disponíveis.</value>
        public static CidadeFacade Instance
        {
            get
            {
                return objCidadeFacade;
            }
        }

        /// <summary>
        /// Retorna a lista de objetos Cidade a partir dos parâmetros passados pelo 
        /// objeto de valor objCidade (seus valores são atualizados com os valores 
        /// obtidos na tabela de dados Cidade).
        /// </summary>
        /// <param name="objVO">Objeto de valor que determina os valores de filtro da pesquisa.</param>
        /// <returns>Retorna a lista de objetos encontrados com base nos valores pesquisados ou 
        /// uma lista vazia de objetos caso não haja nenhum registro encontrado.</returns>
        public List<Cidade> ListCidade(Cidade objVO)
        {
            List<Cidade> listaCidade = new List<Cidade>();

            try
            {
                // The four parameters follow the same order and types as in ListaCidade and
                // SalvarCidade, and PR_CIDADE_LISTA receives them by name.
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@cod_cida", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_cida;
                objSqlParameter[1] = new SqlParameter("@nome_cida", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_cida;
                objSqlParameter[2] = new SqlParameter("@cod_municipio", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.cod_municipio;
                objSqlParameter[3] = new SqlParameter("@uf", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.uf;

                // If ExecuteReader throws, dr still holds whatever an earlier call left in it, so
                // the finally block works on that reader or on null.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CIDADE_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    listaCidade.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this line, so the original
                // throw site is lost to callers.
                throw ex;
            }
            finally
            {
                // This runs even when the loop fails, so the connection behind the reader is
                // released after any read error.
                dr.Close();
                dr.Dispose();
            }

            return listaCidade;
        }

        ///<summary>
        /// Retorna um DataTable com os dados das Cidade passado pelo objeto objVO
        ///</summary>
        /// <param name="objVO">Objeto de valor que determina os valores de filtro da pesquisa.</param>
        ///<returns>Retorna um objeto DataTable com os campos e conteúdo 
        /// encontrados a partir dos parâmetros solicitados.</returns>
        public DataTable ListaCidade(Cidade objVO)
        {
            // An empty result set still yields a DataTable that has columns and no rows.
            DataTable objDataTable = new DataTable();

            try
            {
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@cod_cida", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_cida;
                objSqlParameter[1] = new SqlParameter("@nome_cida", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_cida;
                objSqlParameter[2] = new SqlParameter("@cod_municipio", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.cod_municipio;
                objSqlParameter[3] = new SqlParameter("@uf", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.uf;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CIDADE_LISTA", objSqlParameter);

                // Load consumes the reader to its end, and the reader is closed only on the
                // success path because this method has no finally block.
                objDataTable.Load(dr);
                dr.Close();
                dr.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDataTable;
        }

        /// <summary>
        /// Popula um objeto de Cidade com os valores do nullabledatareader (utilizado pelos outros métodos).
        /// </summary>
        /// <param name="dr">nullabledatareader com os valores capturados pelo datareader.</param>
        /// <returns>Objeto populado com as informações contidas no datareader.</returns>
        private Cidade PopulateObjectReader(NullableDataReader dr)
        {
            // Each column goes through DBNullString, so a NULL in the database never reaches
            // Cidade as DBNull.
            Cidade objVO = new Cidade();
            objVO.cod_cida = UtilitarioDBNull.Instance.DBNullString(dr["cod_cida"]);
            objVO.nome_cida = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida"]);
            objVO.cod_municipio = UtilitarioDBNull.Instance.DBNullString(dr["cod_municipio"]);
            objVO.uf = UtilitarioDBNull.Instance.DBNullString(dr["uf"]);

            return objVO;
        }

        /// <summary>
        /// Salva o registro passado pelo objeto objVO na tabela de dados Cidade (caso o registro não exista, executa um insert,
        /// caso exista, executa um update).
        /// </summary>
        /// <param name="objVO">Objeto Cidade que contém ou conterá os valores a serem salvos
        /// (caso exista, os valores irão atualizar o registro com os campos pertinentes, caso contrário 
        /// os valores serão inseridos como um novo registro na base de dados).</param>
        /// <returns>Chave primária (caso o objeto contenha valor no campo igual ao gravado na base de dados, 
        /// esta chave é retornada para possíveis usos posteriores) ou nulo</returns>
        public string SalvarCidade(Cidade objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@cod_cida", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_cida;
                objSqlParameter[1] = new SqlParameter("@nome_cida", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_cida;
                objSqlParameter[2] = new SqlParameter("@cod_municipio", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.cod_municipio;
                objSqlParameter[3] = new SqlParameter("@uf", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.uf;
                // The procedure decides between insert and update, and the first column of its
                // first row is returned as the key.
                var varReturn = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CIDADE_SALVAR", objSqlParameter);
                // A null scalar means the procedure returned no row, and callers receive null in
                // place of a key.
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
        /// <returns>True caso o registro seja excluído com sucesso.</returns>
        public bool ExcluirCidade(Cidade objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@cod_cida", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_cida;
                // The scalar result is discarded, so true is returned whenever no exception
                // occurs, even if no row matched.
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CIDADE_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Countries reuse the Cidade value object, and only cod_pais and dsc_pais are read as
        /// filters.
        /// </summary>
        public List<Cidade> ListaPais(Cidade objVO)
        {
            List<Cidade> listaPais = new List<Cidade>();

            try
            {
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@cod_pais", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.cod_pais;
                objSqlParameter[1] = new SqlParameter("@dsc_pais", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_pais;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PAIS_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    listaPais.Add(PopulateObjectReaderPais(dr));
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

            return listaPais;
        }

        /// <summary>
        /// Popula um objeto de PAÍS com os valores do nullabledatareader (utilizado pelos outros métodos).
        /// </summary>
        /// <param name="dr">nullabledatareader com os valores capturados pelo datareader.</param>
        /// <returns>Objeto populado com as informações contidas no datareader.</returns>
        private Cidade PopulateObjectReaderPais(NullableDataReader dr)
        {
            // Only the two country fields are filled, and the city fields stay at their default
            // values.
            Cidade objVO = new Cidade();
            objVO.cod_pais = UtilitarioDBNull.Instance.DBNullString(dr["cod_pais"]);
            objVO.dsc_pais = UtilitarioDBNull.Instance.DBNullString(dr["dsc_pais"]);
            return objVO;
        }

        public void AtualizarTabelaMunicipiosIBGE()
        {
            try
            {
                // An empty array is passed because the procedure takes no parameters.
                objSqlParameter = new SqlParameter[0];
                var varReturn = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_MUNICIPIOS_IBGE_ATUALIZA", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the reader-based lists, this method opens its own connection from the connection
        /// string and disposes it at the end of the using block.
        /// </summary>
        public DataSet ObterDS(Cidade objVO)
        {
            DataSet dsCidades = new DataSet();
            string strCon = DrasaZa.data.DataConexao.Instance.StrConnectionString;

            try 
            {
                using (SqlConnection conn = new SqlConnection(strCon))
                {
                    using (var cmd = new SqlCommand("PR_CIDADE_LISTA", conn) 
                    { 
                        CommandType = CommandType.StoredProcedure
                    })
                    {
                        using (var da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            // A null property is sent as DBNull.Value because AddWithValue with a
                            // null value would leave the parameter without a value, and the call
                            // would fail.
                            if (objVO.cod_cida != null) da.SelectCommand.Parameters.AddWithValue("@cod_cida", objVO.cod_cida); else da.SelectCommand.Parameters.AddWithValue("@cod_cida", DBNull.Value);
                            if (objVO.nome_cida != null) da.SelectCommand.Parameters.AddWithValue("@nome_cida", objVO.nome_cida); else da.SelectCommand.Parameters.AddWithValue("@nome_cida", DBNull.Value);
                            if (objVO.cod_municipio != null) da.SelectCommand.Parameters.AddWithValue("@cod_municipio", objVO.cod_municipio); else da.SelectCommand.Parameters.AddWithValue("@cod_municipio", DBNull.Value);
                            if (objVO.uf != null) da.SelectCommand.Parameters.AddWithValue("@uf", objVO.uf); else da.SelectCommand.Parameters.AddWithValue("@uf", DBNull.Value);
                            // The table is named so that callers can reach it as
                            // Tables["tbCidade"] and not only by index.
                            dsCidades.Tables.Add("tbCidade");
                            // Constraints and notifications are turned off during Fill for speed,
                            // and EndLoadData turns them back on and checks them once.
                            dsCidades.EnforceConstraints = false;
                            dsCidades.Tables["tbCidade"].BeginLoadData();
                            da.Fill(dsCidades.Tables["tbCidade"]);
                            dsCidades.Tables["tbCidade"].EndLoadData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsCidades;
        }
    }
}
