/*
 * Reads, saves and deletes prospect records through stored procedures, using one shared instance
 * obtained from Instance. ListProspeccao sends fourteen parameters to PR_PROSPECCAO_LISTA, reads
 * the rows through the shared reader helper and turns each row into a Prospeccao with
 * PopulateObjectReader. ListaProspeccao runs PR_REL_PROSPECCAO with fifteen optional filters and
 * returns a DataSet. SalvarProspeccao and ExcluirProspeccao each run a scalar procedure and return
 * its value as text. Every method keeps its parameters and reader in locals, so the methods need
 * no particular calling order.
 */
namespace DrasaZa.controller
{
    #region Usings
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using DrasaZa.business;
    using DrasaZa.data;
    #endregion

    public class ProspeccaoFacade
    {
        /// <summary>
        /// Built before the type is first used and returned by every read of Instance; the methods
        /// keep nothing in it between calls.
        /// </summary>
        private static readonly ProspeccaoFacade objProspeccaoFacade = new ProspeccaoFacade();

        /// <summary>
        /// This parameter array and the reader below are instance fields on a shared singleton; the
        /// methods declare locals of the same names so that concurrent calls do not share them.
        /// </summary>
        private SqlParameter[] _objSqlParameter;

        private NullableDataReader _dr;

        /// <summary>
        /// An explicit static constructor, even an empty one, makes the field initializer above run
        /// just before the type's first use rather than at any earlier moment the runtime picks.
        /// </summary>
        static ProspeccaoFacade()
        {
        }

        /// <summary>
        /// Private, so code outside the class cannot create a second instance.
        /// </summary>
        private ProspeccaoFacade()
        {
        }

        public static ProspeccaoFacade Instance
        {
            get
            {
                return objProspeccaoFacade;
            }
        }

         /// <summary>
         /// Returns one Prospeccao for each row of PR_PROSPECCAO_LISTA, in the order the procedure
         /// returns them; when there are no rows the list is empty, never null. Columns are mapped
         /// by name through PopulateObjectReader, so the procedure's result must carry every column
         /// that method reads.
         /// </summary>
         public List<Prospeccao> ListProspeccao(Prospeccao objVo)
        {
            List<Prospeccao> objList = new List<Prospeccao>();
            // Declared outside the try so the finally block can see it. It stays null if
            // ExecuteReader throws, and the null check there relies on that.
            NullableDataReader _dr = null;

            try
            {
                // indica o tamanho da Coleção de Parametro de acordo com o tamanho da colunas do objeto de parametros da procedure
                SqlParameter[] _objSqlParameter = new SqlParameter[14];

                // Each value is assigned as it stands, with no DBNull substitution here; the data
                // layer sends a null property as NULL.
                _objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.VarChar) { Value = objVo.FkCodEmp };
                // Each name must match the one PR_PROSPECCAO_LISTA declares, because
                // stored-procedure parameters are matched by name, not by slot.
                _objSqlParameter[1] = new SqlParameter("@cod_prospeccao", SqlDbType.Int) { Value = objVo.CodProspeccao };
                _objSqlParameter[2] = new SqlParameter("@razao_social_prospeccao", SqlDbType.VarChar) { Value = objVo.RazaoSocialProspeccao };
                _objSqlParameter[3] = new SqlParameter("@endereco", SqlDbType.VarChar) { Value = objVo.Endereco };
                _objSqlParameter[4] = new SqlParameter("@bairro", SqlDbType.VarChar) { Value = objVo.Bairro };
                _objSqlParameter[5] = new SqlParameter("@nome_cidade", SqlDbType.VarChar) { Value = objVo.NomeCidade };
                // Only Telefone1 is sent as the phone value; Telefone2 and Telefone3 are not
                // passed by this method.
                _objSqlParameter[6] = new SqlParameter("@telefone", SqlDbType.VarChar) { Value = objVo.Telefone1 };
                _objSqlParameter[7] = new SqlParameter("@email", SqlDbType.VarChar) { Value = objVo.Email };
                _objSqlParameter[8] = new SqlParameter("@convenio", SqlDbType.VarChar) { Value = objVo.Convenio };
                // @clientes takes its value from CodCliente. The parameter name and the property
                // name differ, so search for both when renaming either one.
                _objSqlParameter[9] = new SqlParameter("@clientes", SqlDbType.Char) { Value = objVo.CodCliente };
                _objSqlParameter[10] = new SqlParameter("@status_prospeccao", SqlDbType.Char) { Value = objVo.StatusProspeccao };
                // DtFiltroInicial and DtFiltroFinal feed this pair here, and the same two
                // properties feed @dt_inicial and @dt_final in ListaProspeccao.
                _objSqlParameter[11] = new SqlParameter("@dt_inicial", SqlDbType.DateTime) { Value = objVo.DtFiltroInicial };
                _objSqlParameter[12] = new SqlParameter("@dt_final", SqlDbType.DateTime) { Value = objVo.DtFiltroFinal };
                // The property CodVendendor feeds @cod_vendedor; PopulateObjectReader fills the
                // same property back from the fk_cod_vendedor column.
                _objSqlParameter[13] = new SqlParameter("@cod_vendedor", SqlDbType.Int) { Value = objVo.CodVendendor };
                 
                // Chama a Procedure
                _dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PROSPECCAO_LISTA", _objSqlParameter);

                // Vai poulando a coleção de Doe de acordo com o tamanho das linhas retornadas
                while (_dr.Read())
                {
                    // PopulateObjectReader reads the current row only, so it must run before the
                    // next Read.
                    objList.Add(PopulateObjectReader(_dr));
                } 
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether the loop finished or a row failed to map, so the reader is released
                // in both cases. The null check covers a failure that happened before
                // ExecuteReader returned.
                if (_dr != null)
                {
                    _dr.Close();
                    _dr.Dispose();
                }
            }
            return objList;
        }

        /// <summary>
        /// Lista prospeccao pelas condições do Vo.
        /// </summary>
        /// <param name="objVo">Vo Prospeccao.</param>
        /// <returns>Dados obtidos da prospecção em um DataSet.</returns>
        public DataSet ListaProspeccao(Prospeccao objVo)
        {
            // Created before the try so it can be returned after the connection has been disposed;
            // Fill adds one table for each result set of PR_REL_PROSPECCAO.
            DataSet myDataSet = new DataSet();

            string ConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                    // Fill opens this connection when it finds it closed and closes it again when
                    // done, so there is no explicit Open.
                    using (SqlConnection myConnection = new SqlConnection(ConnectionString))
                    {
                         using (SqlCommand myCommand = new SqlCommand("PR_REL_PROSPECCAO", myConnection))
                        {
                             myCommand.CommandType = System.Data.CommandType.StoredProcedure;

                             using (SqlDataAdapter da = new SqlDataAdapter())
                            {
                                da.SelectCommand = myCommand;

                                    // Every filter is added on every call. A filter that is not
                                    // set is sent as DBNull.Value, so the procedure sees SQL NULL
                                    // for it. A parameter whose Value was a plain C# null would
                                    // instead be left out of the call.
                                    if (objVo.NomeProspeccao!=null)
                                    da.SelectCommand.Parameters.AddWithValue("@nome_prospeccao", objVo.NomeProspeccao);
                                    else
                                    da.SelectCommand.Parameters.AddWithValue("@nome_prospeccao", DBNull.Value);

                                    if (objVo.TipoProspeccao!=null)
                                    da.SelectCommand.Parameters.AddWithValue("@tipo_prospeccao", objVo.TipoProspeccao);
                                    else
                                    da.SelectCommand.Parameters.AddWithValue("@tipo_prospeccao", DBNull.Value);

                                    // Uses IsNullOrEmpty rather than a null check, so an empty
                                    // string is also sent as NULL here. For example, "" for
                                    // CpfCnpjProspeccao becomes NULL, while an empty
                                    // NomeProspeccao is sent as an empty string.
                                    if ((!string.IsNullOrEmpty(objVo.CpfCnpjProspeccao)))
                                    da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_prospeccao", objVo.CpfCnpjProspeccao);
                                    else
                                    da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_prospeccao", DBNull.Value);

                                    if (objVo.Uf!=null)
                                     da.SelectCommand.Parameters.AddWithValue("@uf", objVo.Uf);
                                    else
                                     da.SelectCommand.Parameters.AddWithValue("@uf", DBNull.Value);

                                    if (objVo.FkCodCidade!=null)
                                    da.SelectCommand.Parameters.AddWithValue("@fk_cod_cida", objVo.FkCodCidade);
                                    else
                                    da.SelectCommand.Parameters.AddWithValue("@fk_cod_cida", DBNull.Value);  

                                    // Tested with > 0 rather than against null, so a FkCodEmp of 0
                                    // or below is sent as NULL. For example, 0 leaves the filter
                                    // unset, while 3 passes 3.
                                    if (objVo.FkCodEmp>0)
                                    da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVo.FkCodEmp);
                                    else
                                    da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                                    if (objVo.aniversariantes!=null)
                                    da.SelectCommand.Parameters.AddWithValue("@aniversariantes", objVo.aniversariantes);
                                    else
                                    da.SelectCommand.Parameters.AddWithValue("@aniversariantes", DBNull.Value);

                                    // This parameter is spelled @CodProspeccao, unlike
                                    // @cod_prospeccao in the other procedures. The name must match
                                    // what PR_REL_PROSPECCAO declares, so keep this spelling when
                                    // editing.
                                    if (objVo.CodProspeccao!=null)
                                    da.SelectCommand.Parameters.AddWithValue("@CodProspeccao", objVo.CodProspeccao);
                                    else
                                    da.SelectCommand.Parameters.AddWithValue("@CodProspeccao", DBNull.Value);

                                   if (objVo.ativo != null)
                                       da.SelectCommand.Parameters.AddWithValue("@ativo", objVo.ativo);
                                   else
                                       da.SelectCommand.Parameters.AddWithValue("@ativo", DBNull.Value);

                                    if (objVo.StatusProspeccao != null)
                                    da.SelectCommand.Parameters.AddWithValue("@status_prospeccao", objVo.StatusProspeccao);
                                    else
                                    da.SelectCommand.Parameters.AddWithValue("@status_prospeccao", DBNull.Value);


                                    // The pair @dt_inicial and @dt_final and the pair
                                    // @dt_inicio_cadastro and @dt_fim_cadastro are filled
                                    // independently. Either end of either pair may be given alone,
                                    // and the missing end is sent as NULL.
                                    if (objVo.DtFiltroInicial != null)
                                        da.SelectCommand.Parameters.AddWithValue("@dt_inicial", objVo.DtFiltroInicial);
                                    else
                                        da.SelectCommand.Parameters.AddWithValue("@dt_inicial", DBNull.Value);

                        
                                    if (objVo.DtFiltroFinal != null)
                                        da.SelectCommand.Parameters.AddWithValue("@dt_final", objVo.DtFiltroFinal);
                                    else
                                        da.SelectCommand.Parameters.AddWithValue("@dt_final", DBNull.Value);

                                    if (objVo.CodVendendor != null)
                                        da.SelectCommand.Parameters.AddWithValue("@cod_vendedor", objVo.CodVendendor);
                                    else
                                        da.SelectCommand.Parameters.AddWithValue("@cod_vendedor", DBNull.Value);

                                    if (objVo.DtPeriodoInicioCadastro != null)
                                        da.SelectCommand.Parameters.AddWithValue("@dt_inicio_cadastro", objVo.DtPeriodoInicioCadastro);
                                    else
                                        da.SelectCommand.Parameters.AddWithValue("@dt_inicio_cadastro", DBNull.Value);


                                    if (objVo.DtPeriodoFimCadastro != null)
                                        da.SelectCommand.Parameters.AddWithValue("@dt_fim_cadastro", objVo.DtPeriodoFimCadastro);
                                    else
                                        da.SelectCommand.Parameters.AddWithValue("@dt_fim_cadastro", DBNull.Value);
                        
                                 // armazena os dados DataSet 
                                da.Fill(myDataSet);
                            }
                        }

                    }
   
            }
        catch (Exception ex)
            {
                throw ex;
            }

            // Reached only when Fill succeeded; any failure leaves through the catch instead.
            return myDataSet;
        }

        /// <summary>
        /// Builds one Prospeccao from the row the reader is on. It reads each column by name and
        /// converts it with the UtilitarioDBNull helper that matches the property's type. Column
        /// names and property names do not always match: genero fills TipoGenero, nome_cida fills
        /// NomeCidade and fk_cod_vendedor fills CodVendendor. Renaming a column in the procedure's
        /// result means changing the matching string here.
        /// </summary>
        private static Prospeccao PopulateObjectReader(IDataRecord dr)
        {
                // Dates go through two different helpers: DBNullDateTime1 for dt_nascimento and
                // dt_validade, and DBNullDateTime for dt_criacao and dt_alteracao. Keep each
                // column with its helper when adding fields.
                var objVo = new Prospeccao
                {  
                   CodProspeccao = UtilitarioDBNull.Instance.DBNullInt(dr[ "cod_prospeccao"]),    
                   CodCliente= UtilitarioDBNull.Instance.DBNullInt(dr["cod_cliente"]),     
                   CodIdentificador= UtilitarioDBNull.Instance.DBNullString(dr["cod_identificador"]),   
                   NomeProspeccao= UtilitarioDBNull.Instance.DBNullString(dr["nome_prospeccao"]),   
                   RazaoSocialProspeccao= UtilitarioDBNull.Instance.DBNullString(dr["razao_social_prospeccao"]),  
                   CpfCnpjProspeccao= UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_prospeccao"]),   
                   RgIeProspeccao= UtilitarioDBNull.Instance.DBNullString(dr["rg_ie_prospeccao" ]),     
                   TipoProspeccao= UtilitarioDBNull.Instance.DBNullString(dr["tipo_prospeccao"]),     
                   TipoGenero= UtilitarioDBNull.Instance.DBNullString(dr["genero"]),      
                   DtNascimento= UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_nascimento"]),    
                   Endereco= UtilitarioDBNull.Instance.DBNullString(dr["endereco"]),        
                   Bairro= UtilitarioDBNull.Instance.DBNullString(dr["bairro"]),       
                   Cep= UtilitarioDBNull.Instance.DBNullString(dr["cep"]),     
                   Numero= UtilitarioDBNull.Instance.DBNullString(dr["numero"]),     
                   Complemento= UtilitarioDBNull.Instance.DBNullString(dr["complemento"]),    
                   FkCodCidade= UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cida"]),     
                   NomeCidade=UtilitarioDBNull.Instance.DBNullString(dr["nome_cida"]),
                   Uf= UtilitarioDBNull.Instance.DBNullString(dr["uf"]),       
                   CodPais= UtilitarioDBNull.Instance.DBNullString(dr["cod_pais"]),     
                   Ddd1= UtilitarioDBNull.Instance.DBNullString(dr["ddd1"]),
                   Telefone1= UtilitarioDBNull.Instance.DBNullString(dr["telefone1"]),    
                   Ddd2= UtilitarioDBNull.Instance.DBNullString(dr["ddd2"]),    
                   Telefone2= UtilitarioDBNull.Instance.DBNullString(dr["telefone2" ]),     
                   Ddd3= UtilitarioDBNull.Instance.DBNullString(dr["ddd3"]),    
                   Telefone3= UtilitarioDBNull.Instance.DBNullString(dr["telefone3"]),     
                   Email= UtilitarioDBNull.Instance.DBNullString(dr["email"]),     
                   Convenio= UtilitarioDBNull.Instance.DBNullString(dr["convenio"]),    
                   Plano= UtilitarioDBNull.Instance.DBNullString(dr["plano"]),      
                   NrCarteira = UtilitarioDBNull.Instance.DBNullString(dr["nr_carteira"]), 
                   DtValidade = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_validade"]),  
                   Indicacao= UtilitarioDBNull.Instance.DBNullString(dr["indicacao"]),     
                   Profissao= UtilitarioDBNull.Instance.DBNullString(dr["profissao"]),     
                   Observacao= UtilitarioDBNull.Instance.DBNullString(dr["observacao"]),     
                   DtCriacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]), 
                   CriadoPor= UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]),
                   DtAlteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]),
                       AlteradoPor= UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]),
                   UsuarioCriacao= UtilitarioDBNull.Instance.DBNullString(dr["usuario_criacao"]),
                   UsuarioAlteracao= UtilitarioDBNull.Instance.DBNullString(dr["usuario_alteracao"]),
                   ativo = UtilitarioDBNull.Instance.DBNullString(dr["ativo"]),          
                   CodVendendor = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_vendedor"]),        
                   StatusProspeccao = UtilitarioDBNull.Instance.DBNullString(dr["status_prospeccao" ]),       
                   ContatoProspeccao = UtilitarioDBNull.Instance.DBNullString(dr["contato_prospeccao"]),     
                   caminho_foto = UtilitarioDBNull.Instance.DBNullString(dr["caminho_foto"]),     
               };

            // Holds values already taken from the row, so it stays valid after the reader moves on
            // or closes.
            return objVo;
        }
        
        /// <summary>
        /// Salva a Prospecção
        /// </summary>
        /// <param name="objVo">Prospeccao objVo.</param>
        /// <returns>Código da Prospecção Salva.</returns>
        public string SalvarProspeccao(Prospeccao objVo)
        {
              
                        // Sends all 44 fields of the Vo to PR_PROSPECCAO_SALVAR and returns the
                        // procedure's scalar result as a string, or null when the helper returns
                        // null. If the helper returns DBNull.Value instead, ToString gives an
                        // empty string rather than null. The connection comes from
                        // DataConexao.obterConnection, not from the connection string the DataSet
                        // methods use.
                        try
                        {
                            // indica o tamanho da Coleção de Parametro de acordo com o tamanho da colunas do objeto de parametros da procedure
                            SqlParameter[] _objSqlParameter = new SqlParameter[44];
               
                            // The array index fixes only the order in which parameters are passed,
                            // and the procedure matches them by name. A new field needs a new
                            // slot, a name the procedure declares, and a larger array size; going
                            // to 45 parameters means changing the 44 above as well.
                            _objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.VarChar) { Value = objVo.FkCodEmp };
                            _objSqlParameter[1] = new SqlParameter("@cod_prospeccao", SqlDbType.Int) { Value = objVo.CodProspeccao };   
                            _objSqlParameter[2] = new SqlParameter("@cod_cliente", SqlDbType.Int) { Value = objVo.CodCliente };    
                            _objSqlParameter[3] = new SqlParameter("@cod_identificador", SqlDbType.VarChar) { Value = objVo.CodIdentificador }; 
                            _objSqlParameter[4] = new SqlParameter("@nome_prospeccao", SqlDbType.VarChar) { Value = objVo.NomeProspeccao };   
                            _objSqlParameter[5] = new SqlParameter("@cpf_cnpj_prospeccao", SqlDbType.VarChar) { Value = objVo.CpfCnpjProspeccao };  
                            _objSqlParameter[6] = new SqlParameter("@rg_ie_prospeccao", SqlDbType.VarChar) { Value = objVo.RgIeProspeccao };   
                            _objSqlParameter[7] = new SqlParameter("@tipo_prospeccao", SqlDbType.Char) { Value = objVo.TipoProspeccao };   
                            _objSqlParameter[8] = new SqlParameter("@genero", SqlDbType.Char) { Value = objVo.TipoGenero };   
                            _objSqlParameter[9] = new SqlParameter("@dt_nascimento", SqlDbType.DateTime) { Value = objVo.DtNascimento };    
                            _objSqlParameter[10] = new SqlParameter("@endereco", SqlDbType.VarChar) { Value = objVo.Endereco };    
                            _objSqlParameter[11] = new SqlParameter("@bairro", SqlDbType.VarChar) { Value = objVo.Bairro };    
                            _objSqlParameter[12] = new SqlParameter("@cep", SqlDbType.VarChar) { Value = objVo.Cep };    
                            _objSqlParameter[13] = new SqlParameter("@numero", SqlDbType.VarChar) { Value = objVo.Numero };    
                            _objSqlParameter[14] = new SqlParameter("@complemento", SqlDbType.VarChar) { Value = objVo.Complemento };     
                            _objSqlParameter[15] = new SqlParameter("@fk_cod_cida", SqlDbType.VarChar) { Value = objVo.FkCodCidade };     
                            _objSqlParameter[16] = new SqlParameter("@uf", SqlDbType.Char) { Value = objVo.Uf };    
                            _objSqlParameter[17] = new SqlParameter("@cod_pais", SqlDbType.Char) { Value = objVo.CodPais };       
                            _objSqlParameter[18] = new SqlParameter("@ddd1", SqlDbType.VarChar) { Value = objVo.Ddd1 };    
                            _objSqlParameter[19] = new SqlParameter("@telefone1", SqlDbType.VarChar) { Value = objVo.Telefone1 };     
                            _objSqlParameter[20] = new SqlParameter("@ddd2", SqlDbType.VarChar) { Value = objVo.Ddd2 };    
                            _objSqlParameter[21] = new SqlParameter("@telefone2", SqlDbType.VarChar) { Value = objVo.Telefone2 };    
                            _objSqlParameter[22] = new SqlParameter("@ddd3", SqlDbType.VarChar) { Value = objVo.Ddd3 };    
                            _objSqlParameter[23] = new SqlParameter("@telefone3", SqlDbType.VarChar) { Value = objVo.Telefone3 };      
                            _objSqlParameter[24] = new SqlParameter("@email", SqlDbType.VarChar) { Value = objVo.Email };      
                            _objSqlParameter[25] = new SqlParameter("@convenio", SqlDbType.VarChar) { Value = objVo.Convenio };      
                            _objSqlParameter[26] = new SqlParameter("@plano", SqlDbType.VarChar) { Value = objVo.Plano };      
                            _objSqlParameter[27] = new SqlParameter("@nr_carteira", SqlDbType.VarChar) { Value = objVo.NrCarteira };    
                            _objSqlParameter[28] = new SqlParameter("@dt_validade", SqlDbType.DateTime) { Value = objVo.DtValidade };     
                            _objSqlParameter[29] = new SqlParameter("@indicacao", SqlDbType.VarChar) { Value = objVo.Indicacao };     
                            _objSqlParameter[30] = new SqlParameter("@profissao", SqlDbType.VarChar) { Value = objVo.Profissao };      
                            _objSqlParameter[31] = new SqlParameter("@observacao", SqlDbType.VarChar) { Value = objVo.Observacao };      
                            // Both @criado_por and @alterado_por are sent on every save, whatever
                            // FlagInclusao holds.
                            _objSqlParameter[32] = new SqlParameter("@criado_por", SqlDbType.VarChar) { Value = objVo.CriadoPor };     
                            _objSqlParameter[33] = new SqlParameter("@alterado_por", SqlDbType.VarChar) { Value = objVo.AlteradoPor };    
                             // FlagInclusao is passed on as a Char parameter; this method does not
                             // read it itself.
                             _objSqlParameter[34] = new SqlParameter("@flag_inclusao", SqlDbType.Char) { Value = objVo.FlagInclusao };
                             // The four relacao_ values are sent with the prospect in the same
                             // call. The two date-like ones are typed VarChar, so their text is
                             // passed as the properties hold it.
                             _objSqlParameter[35] = new SqlParameter("@relacao_dsc_atendimento", SqlDbType.VarChar) { Value = objVo.relacao_dsc_atendimento };
                             _objSqlParameter[36] = new SqlParameter("@relacao_dt_atendimento", SqlDbType.VarChar) { Value = objVo.relacao_dt_atendimento };
                             _objSqlParameter[37] = new SqlParameter("@relacao_dt_retorno", SqlDbType.VarChar) { Value = objVo.relacao_dt_retorno };
                             _objSqlParameter[38] = new SqlParameter("@ativo", SqlDbType.Char) { Value = objVo.ativo  };
                             _objSqlParameter[39] = new SqlParameter("@razao_social_prospeccao", SqlDbType.VarChar) { Value = objVo.RazaoSocialProspeccao };
                             // This is the only one of the 44 values passed through
                             // UtilitarioDBNull.Instance.StringToDbNull before being assigned; all
                             // the others go in unchanged.
                             _objSqlParameter[40] = new SqlParameter("@cod_vendedor", SqlDbType.VarChar) { Value = UtilitarioDBNull.Instance.StringToDbNull(objVo.CodVendendor) };
                             _objSqlParameter[41] = new SqlParameter("@relacao_status_atendimento", SqlDbType.VarChar) { Value = objVo.relacao_status_atendimento };
                             _objSqlParameter[42] = new SqlParameter("@contato_prospeccao", SqlDbType.VarChar) { Value = objVo.ContatoProspeccao };
                             _objSqlParameter[43] = new SqlParameter("@caminho_foto", SqlDbType.VarChar) { Value = objVo.caminho_foto };
                            
                            var ret = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PROSPECCAO_SALVAR", _objSqlParameter);
               
                            // Checked first because calling ToString on a null result would throw
                            // a NullReferenceException.
                            if (ret != null)
                            return ret.ToString();
                            else
                            return null;
               
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
   
        }

        /// <summary>
        /// Exclui a Prospecção
        /// </summary>
        /// <param name="objVo">Prospeccao objVo.</param>
        /// <returns>Se ocorreu corretamente a exclusão.</returns>
        public string ExcluirProspeccao(Prospeccao objVo)
        {


            // Deletes by CodProspeccao alone; no other field of the Vo is read. The procedure's
            // scalar result is returned as text, or null when the helper returns null, the same
            // way SalvarProspeccao does.
            try
            {
                // indica o tamanho da Coleção de Parametro de acordo com o tamanho da colunas do objeto de parametros da procedure
                SqlParameter[] _objSqlParameter = new SqlParameter[1];

                _objSqlParameter[0] = new SqlParameter("@cod_prospeccao", SqlDbType.Int) { Value = objVo.CodProspeccao };


                // Uses the same scalar helper and the same connection source as SalvarProspeccao.
                var ret = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PROSPECCAO_EXCLUIR", _objSqlParameter);

                if (ret != null)
                    return ret.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


    }
}
