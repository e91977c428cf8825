/*
 * Looks up, saves, deletes and reports Funcionario records by calling SQL Server stored
 * procedures, through one shared instance reached via Instance. Each public method copies fields
 * of the Funcionario it receives into parameters and runs one procedure. ListFuncionario reads
 * rows through a NullableDataReader and turns each row into a Funcionario with
 * PopulateObjectReader. SalvarFuncionario and ExcluirFuncionario run a scalar call and hand back
 * its result as a string. ListaFuncionario and ObterDS open their own connection from the
 * connection string and fill a DataSet, sending DBNull.Value for filters that have no value. The
 * public methods keep their arrays, readers and connections in locals, so calls share no parameter
 * arrays or readers.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;


namespace DrasaZa.controller
{
	public class FuncionarioFacade
	{
		/// <summary>
		/// Created once when the class is first used; together with the private constructor this
		/// makes Instance the only way to reach the methods.
		/// </summary>
		private static readonly FuncionarioFacade objFuncionarioFacade = new FuncionarioFacade();
		/// <summary>
		/// Not used by the public methods; each one builds its own local parameter array before it
		/// calls a procedure.
		/// </summary>
		private SqlParameter[] objSqlParameter;
		private NullableDataReader dr;

		private FuncionarioFacade(){}

		/// <summary>
		/// Returns the same object on every call. The public methods build their parameter arrays
		/// and readers as locals, so calls through this one object do not share them.
		/// </summary>
		public static FuncionarioFacade Instance
		{
			get{ return objFuncionarioFacade; }
		}
			
		///<summary>
		///Metodo para listar Funcionario na base de dados
		///</summary>

		public List<Funcionario> ListFuncionario(Funcionario objVO)
		{
			// Starts empty and is only appended to, so a procedure that returns no rows yields an
			// empty list rather than null.
			List<Funcionario> retorno = new List<Funcionario>();
			// Declared before the try so the finally block can see it; it stays null if
			// ExecuteReader throws, and the null check below covers that case.
			NullableDataReader dr = null;
			try
			{
				// The eight filter values are copied from objVO unchanged. Unlike ObterDS, which
				// runs the same procedure, this method does not turn null properties into
				// DBNull.Value.
				SqlParameter[] objSqlParameter = new SqlParameter[8];

				objSqlParameter[0] = new SqlParameter("@cod_func", SqlDbType.Int);
				objSqlParameter[0].Value = objVO.cod_func;

				objSqlParameter[1] = new SqlParameter("@nome_func", SqlDbType.VarChar);
				objSqlParameter[1].Value = objVO.nome_func;

				objSqlParameter[2] = new SqlParameter("@cpf_cnpj_func", SqlDbType.VarChar);
				objSqlParameter[2].Value = objVO.cpf_cnpj_func;

				objSqlParameter[3] = new SqlParameter("@rg_func", SqlDbType.VarChar);
				objSqlParameter[3].Value = objVO.rg_func;

				objSqlParameter[4] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
				objSqlParameter[4].Value = objVO.fk_cod_emp;

				objSqlParameter[5] = new SqlParameter("@ativo", SqlDbType.Char);
				objSqlParameter[5].Value = objVO.ativo;

				objSqlParameter[6] = new SqlParameter("@bordero", SqlDbType.Char);
				objSqlParameter[6].Value = objVO.bordero;

				objSqlParameter[7] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
				objSqlParameter[7].Value = objVO.fk_adm_cli;

				// PR_FUNCIONARIO_LISTAR is also the procedure ObterDS fills its DataSet from, with
				// the same eight parameter names, so a change to its signature affects both
				// methods.
				dr =  DataExecuteNullableReader.Instance.ExecuteReader (CommandType.StoredProcedure, "PR_FUNCIONARIO_LISTAR", objSqlParameter);
				// Each row becomes one Funcionario, in the order the procedure returns them.
				while(dr.Read())
				{
					retorno.Add(PopulateObjectReader(dr));
				}

			} catch (Exception ex){
				// The exception goes back to the caller, but only after the finally block has
				// closed the reader.
				throw ex;
			}
			finally{
				// Runs on success and on failure, so the reader is closed whether the loop
				// finished or PopulateObjectReader threw partway through.
				if (dr != null)
				{
					dr.Close();
					dr.Dispose();
				}
			}

			return retorno;
		}

		/// <summary>
		/// Builds one Funcionario from the reader's current row, reading each column by name and
		/// passing it through a UtilitarioDBNull helper. The caller must already have advanced the
		/// reader with Read before calling this. The helper used for each column matches the
		/// property's type.
		/// </summary>
		private Funcionario PopulateObjectReader(NullableDataReader dr)
		{
			try
			{
				Funcionario objVO = new Funcionario();

				objVO.cod_func = UtilitarioDBNull.Instance.DBNullInt(dr["cod_func"]);
				objVO.nome_func = UtilitarioDBNull.Instance.DBNullString(dr["nome_func"]);
				objVO.cpf_cnpj_func = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_func"]);
				objVO.rg_func = UtilitarioDBNull.Instance.DBNullString(dr["rg_func"]);
				objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_emp"]);
				objVO.ativo = UtilitarioDBNull.Instance.DBNullString(dr["ativo"]);
				// dt_criacao and dt_alteracao are only read back from the database;
				// SalvarFuncionario sends criado_por and alterado_por but no dates.
				objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
				objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
				objVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_alteracao"]);
				objVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
				objVO.endereco = UtilitarioDBNull.Instance.DBNullString(dr["endereco"]);
				objVO.numero = UtilitarioDBNull.Instance.DBNullString(dr["numero"]);
				objVO.complemento = UtilitarioDBNull.Instance.DBNullString(dr["complemento"]);
				objVO.bairro = UtilitarioDBNull.Instance.DBNullString(dr["bairro"]);
				objVO.cep = UtilitarioDBNull.Instance.DBNullString(dr["cep"]);
				// fk_cod_cida is handled as a string, unlike the other fk_ fields, which are ints.
				// SalvarFuncionario also sends it as VarChar, so the two methods agree.
				objVO.fk_cod_cida = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cida"]);
  				// nome_cida and uf come only from the listing result; SalvarFuncionario sends
  				// fk_cod_cida but neither of these fields.
  				objVO.nome_cida = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida"]);
				objVO.uf = UtilitarioDBNull.Instance.DBNullString(dr["uf"]);
				objVO.ddd_telefone = UtilitarioDBNull.Instance.DBNullString(dr["ddd_telefone"]);
				objVO.telefone = UtilitarioDBNull.Instance.DBNullString(dr["telefone"]);
				objVO.ddd_celular = UtilitarioDBNull.Instance.DBNullString(dr["ddd_celular"]);
				objVO.celular = UtilitarioDBNull.Instance.DBNullString(dr["celular"]);
				objVO.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
				objVO.cod_banco = UtilitarioDBNull.Instance.DBNullString(dr["cod_banco"]);
                objVO.nome_banco = UtilitarioDBNull.Instance.DBNullString(dr["nome_banco"]);
				objVO.agencia = UtilitarioDBNull.Instance.DBNullString(dr["agencia"]);
				objVO.agencia_digito = UtilitarioDBNull.Instance.DBNullString(dr["agencia_digito"]);
				objVO.conta = UtilitarioDBNull.Instance.DBNullString(dr["conta"]);
				objVO.conta_digito = UtilitarioDBNull.Instance.DBNullString(dr["conta_digito"]);
				objVO.profissao = UtilitarioDBNull.Instance.DBNullString(dr["profissao"]);
				objVO.estado_civil = UtilitarioDBNull.Instance.DBNullString(dr["estado_civil"]);
				objVO.orgao_emissor = UtilitarioDBNull.Instance.DBNullString(dr["orgao_emissor"]);
				objVO.bordero = UtilitarioDBNull.Instance.DBNullString(dr["bordero"]);
                objVO.cod_banco_poupanca = UtilitarioDBNull.Instance.DBNullString(dr["cod_banco_poupanca"]);
                objVO.nome_banco_poupanca = UtilitarioDBNull.Instance.DBNullString(dr["nome_banco_poupanca"]);
				objVO.agencia_poupanca = UtilitarioDBNull.Instance.DBNullString(dr["agencia_poupanca"]);
				objVO.agencia_poupanca_digito = UtilitarioDBNull.Instance.DBNullString(dr["agencia_poupanca_digito"]);
				objVO.conta_poupanca = UtilitarioDBNull.Instance.DBNullString(dr["conta_poupanca"]);
				objVO.conta_poupanca_digito = UtilitarioDBNull.Instance.DBNullString(dr["conta_poupanca_digito"]);
				objVO.id_operacao_poupanca = UtilitarioDBNull.Instance.DBNullString(dr["id_operacao_poupanca"]);
				objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);

				return objVO;
			}catch(Exception ex){
				throw ex;
			}
		}

		///<summary>
		/// Metodo para salvar/atualizar Funcionario na base de dados
		///</summary>

		public string SalvarFuncionario(Funcionario objVO)
		{
			try {
				
				// Holds 37 slots, indexes 0 to 36, and each one is filled below. To add a field,
				// enlarge the array and fill the new slot; an unfilled slot would reach the call
				// as a null entry.
				SqlParameter[] objSqlParameter = new SqlParameter[37];

  				objSqlParameter[0] = new SqlParameter("@cod_func", SqlDbType.Int);
				objSqlParameter[0].Value = objVO.cod_func;

				objSqlParameter[1] = new SqlParameter("@nome_func", SqlDbType.VarChar);
				objSqlParameter[1].Value = objVO.nome_func;

				objSqlParameter[2] = new SqlParameter("@cpf_cnpj_func", SqlDbType.VarChar);
				objSqlParameter[2].Value = objVO.cpf_cnpj_func;

				objSqlParameter[3] = new SqlParameter("@rg_func", SqlDbType.VarChar);
				objSqlParameter[3].Value = objVO.rg_func;

				objSqlParameter[4] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
				objSqlParameter[4].Value = objVO.fk_cod_emp;

				objSqlParameter[5] = new SqlParameter("@ativo", SqlDbType.Char);
				// Only the exact string "N" is kept. Any other value becomes "S", including null,
				// an empty string and lowercase "n". For example, ativo = "n" is saved as "S".
				objSqlParameter[5].Value = (objVO.ativo == "N") ? "N" : "S" ;

				objSqlParameter[6] = new SqlParameter("@criado_por", SqlDbType.VarChar);
				objSqlParameter[6].Value = objVO.criado_por;

				objSqlParameter[7] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
				objSqlParameter[7].Value = objVO.alterado_por;

				objSqlParameter[8] = new SqlParameter("@endereco", SqlDbType.VarChar);
				objSqlParameter[8].Value = objVO.endereco;

				objSqlParameter[9] = new SqlParameter("@numero", SqlDbType.VarChar);
				objSqlParameter[9].Value = objVO.numero;

				objSqlParameter[10] = new SqlParameter("@complemento", SqlDbType.VarChar);
				objSqlParameter[10].Value = objVO.complemento;

				objSqlParameter[11] = new SqlParameter("@bairro", SqlDbType.VarChar);
				objSqlParameter[11].Value = objVO.bairro;

				objSqlParameter[12] = new SqlParameter("@cep", SqlDbType.VarChar);
				objSqlParameter[12].Value = objVO.cep;

				objSqlParameter[13] = new SqlParameter("@fk_cod_cida", SqlDbType.VarChar);
				objSqlParameter[13].Value = objVO.fk_cod_cida;
 
				objSqlParameter[14] = new SqlParameter("@ddd_telefone", SqlDbType.VarChar);
				objSqlParameter[14].Value = objVO.ddd_telefone;

				objSqlParameter[15] = new SqlParameter("@telefone", SqlDbType.VarChar);
				objSqlParameter[15].Value = objVO.telefone;

				objSqlParameter[16] = new SqlParameter("@ddd_celular", SqlDbType.VarChar);
				objSqlParameter[16].Value = objVO.ddd_celular;

				objSqlParameter[17] = new SqlParameter("@celular", SqlDbType.VarChar);
				objSqlParameter[17].Value = objVO.celular;

				objSqlParameter[18] = new SqlParameter("@email", SqlDbType.VarChar);
				objSqlParameter[18].Value = objVO.email;

				objSqlParameter[19] = new SqlParameter("@cod_banco", SqlDbType.VarChar);
				objSqlParameter[19].Value = objVO.cod_banco;

				objSqlParameter[20] = new SqlParameter("@nome_banco", SqlDbType.VarChar);
				objSqlParameter[20].Value = objVO.nome_banco;

				objSqlParameter[21] = new SqlParameter("@agencia", SqlDbType.VarChar);
				objSqlParameter[21].Value = objVO.agencia;

				objSqlParameter[22] = new SqlParameter("@agencia_digito", SqlDbType.Char);
				objSqlParameter[22].Value = objVO.agencia_digito;

				objSqlParameter[23] = new SqlParameter("@conta", SqlDbType.VarChar);
				objSqlParameter[23].Value = objVO.conta;

				objSqlParameter[24] = new SqlParameter("@conta_digito", SqlDbType.VarChar);
				objSqlParameter[24].Value = objVO.conta_digito;

				objSqlParameter[25] = new SqlParameter("@profissao", SqlDbType.VarChar);
				objSqlParameter[25].Value = objVO.profissao;

				objSqlParameter[26] = new SqlParameter("@estado_civil", SqlDbType.VarChar);
				objSqlParameter[26].Value = objVO.estado_civil;

				objSqlParameter[27] = new SqlParameter("@orgao_emissor", SqlDbType.VarChar);
				objSqlParameter[27].Value = objVO.orgao_emissor;

				objSqlParameter[28] = new SqlParameter("@bordero", SqlDbType.VarChar);
				objSqlParameter[28].Value = objVO.bordero;

                objSqlParameter[29] = new SqlParameter("@cod_banco_poupanca", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.cod_banco_poupanca;

                objSqlParameter[30] = new SqlParameter("@nome_banco_poupanca", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.nome_banco_poupanca;

				objSqlParameter[31] = new SqlParameter("@agencia_poupanca", SqlDbType.VarChar);
				objSqlParameter[31].Value = objVO.agencia_poupanca;

				objSqlParameter[32] = new SqlParameter("@agencia_poupanca_digito", SqlDbType.Char);
				objSqlParameter[32].Value = objVO.agencia_poupanca_digito;

				objSqlParameter[33] = new SqlParameter("@conta_poupanca", SqlDbType.VarChar);
				objSqlParameter[33].Value = objVO.conta_poupanca;

				objSqlParameter[34] = new SqlParameter("@conta_poupanca_digito", SqlDbType.Char);
				objSqlParameter[34].Value = objVO.conta_poupanca_digito;

				objSqlParameter[35] = new SqlParameter("@id_operacao_poupanca", SqlDbType.VarChar);
				objSqlParameter[35].Value = objVO.id_operacao_poupanca;

				objSqlParameter[36] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
				objSqlParameter[36].Value = objVO.fk_adm_cli;

				// Gets its connection from DataConexao.obterConnection, whereas ListaFuncionario
				// and ObterDS build their own SqlConnection from the connection string.
				object id = DataExecuteScalar.Instance.ExecuteScalar (DataConexao.Instance.obterConnection(), "PR_FUNCIONARIO_SALVAR", objSqlParameter);
				// A null result is returned as null; any other object is returned through
				// ToString. If the helper yields DBNull.Value, ToString gives an empty string, not
				// null.
				return (id != null)? id.ToString() : null;
			}
			
			catch (Exception ex){
				throw ex;
			}
				
		}

		///<summary>
		/// Metodo para excluir Funcionario na base de dados
		///</summary>
		public string ExcluirFuncionario(Funcionario objVO)
		{
			try {
				
				// Only cod_func, fk_adm_cli and fk_cod_emp are read from objVO; every other field
				// of the object is ignored by the delete.
				SqlParameter[] objSqlParameter = new SqlParameter[3];

				objSqlParameter[0] = new SqlParameter("@cod_func", SqlDbType.Int);
				objSqlParameter[0].Value = objVO.cod_func;

				objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
				objSqlParameter[1].Value = objVO.fk_adm_cli;

				objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
				objSqlParameter[2].Value = objVO.fk_cod_emp;

				// Follows the same pattern as SalvarFuncionario: a scalar call on the shared
				// connection, with the result returned as a string, or null.
				object id = DataExecuteScalar.Instance.ExecuteScalar (DataConexao.Instance.obterConnection(), "PR_FUNCIONARIO_EXCLUIR", objSqlParameter);
				return (id != null)? id.ToString() : null;
			}
			
			catch (Exception ex){
				throw ex;
			}
				
		}

        /// <summary>
        /// Runs the report procedure PR_REL_FUNCIONARIO with six filters. A null value, or an empty
        /// string for a text filter, is sent as DBNull.Value. For example, nome_func = "" goes out
        /// as NULL here, while ObterDS sends the empty string unchanged.
        /// </summary>
        public DataSet ListaFuncionario(Funcionario objVo)
        {
            DataSet ds = new DataSet();
            String strConexao = DataConexao.Instance.StrConnectionString;

            try
            {
                // The nested using blocks dispose the adapter, then the command, then the
                // connection, even when Fill throws. The connection is never opened by hand
                // because SqlDataAdapter.Fill opens a closed connection and closes it again
                // afterwards.
                using (SqlConnection objConexao = new SqlConnection(strConexao))
                {
                    using (SqlCommand objCommand = new SqlCommand("PR_REL_FUNCIONARIO", objConexao))
                    {
                        objCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sda = new SqlDataAdapter())
                        {
                            sda.SelectCommand = objCommand;

                            // AddWithValue takes the SQL type from the runtime value. Each filter
                            // is added whether or not it has a value, so the procedure always
                            // receives all six parameters.
                            if (objVo.fk_cod_emp != null)
                                sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVo.fk_cod_emp);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            if (objVo.cod_func != null)
                                sda.SelectCommand.Parameters.AddWithValue("@cod_func", objVo.cod_func);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@cod_func", DBNull.Value);

                            // IsNullOrEmpty treats "" the same as null here. The three string
                            // filters therefore never send an empty string, while the int filters
                            // are checked only against null.
                            if (!string.IsNullOrEmpty(objVo.nome_func))
                                sda.SelectCommand.Parameters.AddWithValue("@nome_func", objVo.nome_func);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@nome_func", DBNull.Value);

                            if (!string.IsNullOrEmpty(objVo.ativo))
                                sda.SelectCommand.Parameters.AddWithValue("@ativo", objVo.ativo);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@ativo", DBNull.Value);

                            if (!string.IsNullOrEmpty(objVo.cpf_cnpj_func))
                                sda.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_func", objVo.cpf_cnpj_func);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_func", DBNull.Value);

                            if (objVo.fk_adm_cli != null)
                                sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVo.fk_adm_cli);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            // Fill adds one DataTable to ds for each result set the procedure
                            // returns.
                            sda.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Reached only when Fill succeeded; on any failure the exception has already been
            // passed on and no DataSet is returned.
            return ds;
        }


		/// <summary>
		/// Runs the same procedure and eight parameters as ListFuncionario, but returns the raw
		/// rows in a DataSet instead of Funcionario objects. Each property is tested only against
		/// null, so empty strings are sent as they are.
		/// </summary>
		public DataSet ObterDS(Funcionario objVO)
		{
			DataSet retorno = new DataSet();
			String strConexao = DataConexao.Instance.StrConnectionString;

			try
			{
				using (SqlConnection objConexao = new SqlConnection(strConexao))
				{
					using (SqlCommand objCommand = new SqlCommand("PR_FUNCIONARIO_LISTAR", objConexao))
					{
						objCommand.CommandType = CommandType.StoredProcedure;			

						using (SqlDataAdapter sda = new SqlDataAdapter())
						{
							sda.SelectCommand = objCommand;
							
                            // Each block chooses the property's value or DBNull.Value. For
                            // example, cod_func = null makes @cod_func NULL, while nome_func = ""
                            // sends an empty string rather than NULL.
                            if (objVO.cod_func != null)
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@cod_func", objVO.cod_func);
                            }
                            else
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@cod_func", DBNull.Value);
                            }

                            // Compared with ListaFuncionario, a blank nome_func here is still
                            // passed as "", so the procedure receives it as a value and not as an
                            // absent filter.
                            if (objVO.nome_func != null)
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@nome_func", objVO.nome_func);
                            }
                            else
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@nome_func", DBNull.Value);
                            }

                            if (objVO.cpf_cnpj_func != null)
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_func", objVO.cpf_cnpj_func);
                            }
                            else
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_func", DBNull.Value);
                            }

                            if (objVO.rg_func != null)
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@rg_func", objVO.rg_func);
                            }
                            else
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@rg_func", DBNull.Value);
                            }

                            if (objVO.fk_cod_emp != null)
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }

                            // ativo is passed through unchanged, so "N", "S" or any other text
                            // reaches the procedure as given; no normalizing is applied here as in
                            // SalvarFuncionario.
                            if (objVO.ativo != null)
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@ativo", objVO.ativo);
                            }
                            else
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@ativo", DBNull.Value);
                            }

                            if (objVO.bordero != null)
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@bordero", objVO.bordero);
                            }
                            else
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@bordero", DBNull.Value);
                            }

                            // fk_adm_cli is the last of the eight parameters, matching the set
                            // that ListFuncionario sends to the same procedure.
                            if (objVO.fk_adm_cli != null)
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            // Fills retorno through the connection that the adapter opens and
                            // closes itself; one table is added for each result set returned.
                            sda.Fill(retorno);
						}
					}
						
				}//usingSqlConnection
				
					
			}//try SqlConnection 

			catch (Exception ex) 
			{
				throw ex;
			}

			// Returned only after the connection has been disposed, so the caller receives data
			// held in memory, with no open link to the database.
			return retorno;  
		}
	}
}
