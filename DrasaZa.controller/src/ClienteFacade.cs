/*
 * Reads and writes customer records through SQL Server, one shared instance serving every call.
 * ListCliente runs the listing procedure through a nullable reader and turns each row into a
 * Cliente with one of two mappers, chosen by flag_NFE. ListaCliente and ObterDS fill DataSets from
 * procedures and send each missing filter as DBNull, while ObterDSTable builds its own
 * parameterised SELECT. SalvarCliente and ExcluirCliente run scalar procedures and hand back the
 * result as text. No method reads or writes instance fields, so one call's values never reach
 * another call through the shared object.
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
        /// Callers never construct this class; they reach it only through Instance, and every
        /// public method takes a Cliente whose properties serve as filters or as the values to
        /// save.
        /// </summary>
        public class ClienteFacade
        {
		//Facade, ponto de enterada de todas as requisições,geralmente trabalha com Objetos

        #region Declaração de Atributos
        private static readonly ClienteFacade objClienteFacade;
        /// <summary>
        /// Not used by the methods, which each declare their own local parameter array.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Not used either: ListCliente keeps its reader in a local, which it closes and disposes
        /// in its finally block.
        /// </summary>
        private NullableDataReader dr;
        #endregion

        #region Construtor
		/// <summary>
		/// The constructor is private, so the static constructor below is the only place an
		/// instance is made.
		/// </summary>
		private ClienteFacade(){}
        /// <summary>
        /// The runtime runs a static constructor once, before the type is first used, so Instance
        /// always returns the same object and never null.
        /// </summary>
        static ClienteFacade() { objClienteFacade = new ClienteFacade(); }
        #endregion

        #region Propriedade
        /// <summary>
        /// This is the single entry point to the facade. Because the methods keep all their working
        /// data in locals, concurrent callers sharing this object do not overwrite each other's
        /// parameters or readers.
        /// </summary>
        public static ClienteFacade Instance
        {
                get
                {
                        return objClienteFacade;
                }
        }
        #endregion
        
        #region MétododeNegócio

	/// <summary>
	/// Returns one Cliente per row of PR_CLIENTE_LISTA, filtered by the fields of objVO, and an
	/// empty list when no row matches. Nulls are placed in the parameters as plain C# nulls, not
	/// DBNull. ADO.NET does not send a parameter whose Value is null, so the procedure's own
	/// default applies to it. ObterDS calls the same procedure but sends DBNull instead.
	/// </summary>
	public List<DrasaZa.business.Cliente> ListCliente(DrasaZa.business.Cliente objVO)
        {
                List<DrasaZa.business.Cliente> objLista = new List<DrasaZa.business.Cliente>();
                // Declared before the try so that the finally block can see it; it stays null if
                // the call to open the reader throws.
                NullableDataReader dr = null;
                try
                {
                        // The array has exactly 15 slots, indices 0 to 14, and each one is filled
                        // below. Adding a filter means enlarging this size as well, or the new
                        // index assignment throws IndexOutOfRangeException.
                        SqlParameter[] objSqlParameter = new SqlParameter[15];

                        // Parameter names must match the procedure's declared parameters, because
                        // the procedure receives them by name. Their order in the array does not
                        // matter to SQL Server.
                        objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.VarChar);
                        objSqlParameter[0].Value = objVO.fk_cod_emp;

                        objSqlParameter[1] = new SqlParameter("@cod_clie", SqlDbType.Int);
                        objSqlParameter[1].Value = objVO.cod_clie;

                        objSqlParameter[2] = new SqlParameter("@nome_fant_clie", SqlDbType.VarChar);
                        objSqlParameter[2].Value = objVO.nome_fant_clie;

                        objSqlParameter[3] = new SqlParameter("@razao_soc_clie", SqlDbType.VarChar);
                        objSqlParameter[3].Value = objVO.razao_soc_clie;

                        objSqlParameter[4] = new SqlParameter("@cpf_cnpj_clie", SqlDbType.VarChar);
                        objSqlParameter[4].Value = objVO.cpf_cnpj_clie;

                        objSqlParameter[5] = new SqlParameter("@flag_NFE", SqlDbType.Char);
                        objSqlParameter[5].Value = objVO.flag_NFE;

                        objSqlParameter[6] = new SqlParameter("@desativado", SqlDbType.Char);
                        objSqlParameter[6].Value = objVO.desativado;

                        objSqlParameter[7] = new SqlParameter("@busca_sped", SqlDbType.Char);
                        objSqlParameter[7].Value = objVO.busca_sped;

                        // The two date bounds are set from the object as they are. If they are
                        // null they are left out of the call, as explained for the method above.
                        objSqlParameter[8] = new SqlParameter("@dt_ini_sped", SqlDbType.DateTime);
                        objSqlParameter[8].Value = objVO.dt_ini_sped;

                        objSqlParameter[9] = new SqlParameter("@dt_fim_sped", SqlDbType.DateTime);
                        objSqlParameter[9].Value = objVO.dt_fim_sped;

                        objSqlParameter[10] = new SqlParameter("@fk_cod_vendedor", SqlDbType.Char);
                        objSqlParameter[10].Value = objVO.fk_cod_vendedor;

                        objSqlParameter[11] = new SqlParameter("@consulta_simples", SqlDbType.Char);
                        objSqlParameter[11].Value = objVO.consulta_simples;
                        
                        // fk_adm_cli and fk_grupo_emp are also passed to ExcluirCliente and
                        // ObterDSTable. Together with fk_cod_emp, they narrow the set of customers
                        // a call can see.
                        objSqlParameter[12] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                        objSqlParameter[12].Value = objVO.fk_adm_cli;
                        
                        objSqlParameter[13] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                        objSqlParameter[13].Value = objVO.fk_grupo_emp;
						
						objSqlParameter[14] = new SqlParameter("@tipo_clie", SqlDbType.Char);
                        objSqlParameter[14].Value = objVO.tipo_clie;

                        // The reader stays open while the loops below read it. It is released only
                        // in the finally block, so every path out of this method must pass through
                        // there.
                        dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CLIENTE_LISTA", objSqlParameter);

                        // flag_NFE chooses the mapper. When it is null, every row goes through
                        // PopulateObjectReader and fills the full Cliente. Any non-null value, for
                        // example "S", sends every row through PopulateObjectReaderNFE, which
                        // fills only nome_fant_clie and cpf_cnpj_clie. The same flag is also sent
                        // to the procedure, so the columns it returns must suit the mapper chosen
                        // here.
                        if (objVO.flag_NFE == null)
                        {
                                // Each Read moves to the next row, and the mapper reads only the
                                // current row. The mapper must not advance the reader itself, or
                                // rows would be skipped.
                                while (dr.Read())
                                {
                                        objLista.Add(PopulateObjectReader(dr));
                                }
                        }
                        else
                        {
                                while (dr.Read())
                                {
                                        objLista.Add(PopulateObjectReaderNFE(dr));
                                }
                        }
                }
                catch (Exception ex )
                {
                        // The catch hands the exception on to the caller; the finally block below
                        // still runs before it leaves the method.
                        throw ex;
                }
                finally
                {
                        // Close comes before Dispose. Both run whenever a reader was opened, so the
                        // reader's connection is released even when mapping a row throws.
                        if (dr != null)
                        {
                                dr.Close();
                                dr.Dispose();
                        }
                }
                // The list is returned only when every row mapped without an exception. Otherwise
                // the caller gets the exception and no partial list.
                return objLista;
        }

        /// <summary>
        /// Builds a report DataSet from PR_REL_CLIENTE. Unlike ListCliente, each optional filter is
        /// sent explicitly as DBNull when absent, so the procedure always receives all 17
        /// parameters. The nested using blocks dispose the adapter, command and connection, in that
        /// order, even when Fill throws.
        /// </summary>
        public DataSet ListaCliente(DrasaZa.business.Cliente objVO)
        {
            DataSet ds = new DataSet();
            // Only the connection string is taken from DataConexao; this method opens its own
            // connection rather than using the one from obterConnection.
            string strConn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection objConn = new SqlConnection(strConn))
                {
                    using (SqlCommand objComm = new SqlCommand("PR_REL_CLIENTE", objConn))
                    {
                        objComm.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter objDa = new SqlDataAdapter())
                        {
                            // The command is not opened by hand. SqlDataAdapter.Fill opens a
                            // closed connection itself and closes it again once the results are
                            // read.
                            objDa.SelectCommand = objComm;


                            // Only a null name becomes DBNull. An empty string is sent as "",
                            // which the procedure receives as an empty value, not as a missing
                            // one.
                            if (objVO.nome_fant_clie != null)
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", objVO.nome_fant_clie);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", DBNull.Value);
                            }

                            if (objVO.tipo_clie != null)
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@tipo_clie", objVO.tipo_clie);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@tipo_clie", DBNull.Value);
                            }
                            
                            // Here, and for fk_cod_vendedor below, an empty string counts as
                            // absent as well. For example, cpf_cnpj_clie = "" sends DBNull, just
                            // as null does.
                            if (!string.IsNullOrEmpty(objVO.cpf_cnpj_clie))
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }

                            if (objVO.uf_com != null)
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@uf_com", objVO.uf_com);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@uf_com", DBNull.Value);
                            }
                            
                            // The property fk_cod_cida_comr goes under the parameter name
                            // @cod_cida. Renaming either side has to keep this pairing in step
                            // with the procedure.
                            if (objVO.fk_cod_cida_comr != null)
                            {
                        	    objDa.SelectCommand.Parameters.AddWithValue("@cod_cida", objVO.fk_cod_cida_comr);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@cod_cida", DBNull.Value);
                            }

                            if (objVO.desativado != null)
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@desativado", objVO.desativado);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@desativado", DBNull.Value);
                            }

                            // fk_cod_emp is added with no null check. If it is null, the
                            // parameter's Value is null and it is not sent, so the procedure
                            // default applies.
                            objDa.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (!string.IsNullOrEmpty(objVO.fk_cod_vendedor))
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", objVO.fk_cod_vendedor);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                            }
                            
                            // For nullable numbers HasValue decides. When a value is present, the
                            // boxed Nullable becomes the plain int, so AddWithValue infers an
                            // integer parameter.
                            if (objVO.fk_seq_area.HasValue)
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@fk_seq_area", objVO.fk_seq_area);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@fk_seq_area", DBNull.Value);
                            }
                            
                            if (objVO.fk_seq_sub_area.HasValue)
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@fk_seq_sub_area", objVO.fk_seq_sub_area);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@fk_seq_sub_area", DBNull.Value);
                            }
                            
                            // The flag is never null: true sends "S" and false sends "T". The
                            // procedure therefore always receives one of those two letters.
                            objDa.SelectCommand.Parameters.AddWithValue("@aniversariantes", objVO.aniversariantes ? "S" : "T");
                            
                            if (objVO.fk_adm_cli.HasValue)
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            
                            if (objVO.razao_soc_clie != null)
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@razao_soc_clie", objVO.razao_soc_clie);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@razao_soc_clie", DBNull.Value);
                            }

                            if (objVO.fk_grupo_emp.HasValue)
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", objVO.fk_grupo_emp);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", DBNull.Value);
                            }

                            if (objVO.com_faturamento != null)
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@com_faturamento", objVO.com_faturamento);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@com_faturamento", DBNull.Value);
                            }
							
							// cod_clie is sent last, but it is matched to the procedure by name,
							// so its position in the collection makes no difference.
							if (objVO.cod_clie != null)
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@cod_clie", objVO.cod_clie);
                            }
                            else
                            {
                                objDa.SelectCommand.Parameters.AddWithValue("@cod_clie", DBNull.Value);
                            }

                            // Fill(DataSet) adds one table for each result set the procedure
                            // returns, named Table, Table1 and so on, because no table mapping is
                            // set.
                            objDa.Fill(ds);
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

        

        #endregion

        #region Metodos
        //Popula campos do Objeto
        //A^ classe ClienteFacade vai chamar a classe Cliente do namespace(pacote) business
        private DrasaZa.business.Cliente PopulateObjectReader(NullableDataReader dr)
        {
            // Maps the reader's current row onto a new Cliente, turning database nulls into
            // property values through the UtilitarioDBNull helpers. Any exception from the
            // unguarded reads, such as those up to cod_pais, leaves this method and ListCliente;
            // ListCliente's finally block still closes the reader.
            DrasaZa.business.Cliente objDrasaZa = new DrasaZa.business.Cliente();
            // The helper names tell the conversion: DBNullInt for cod_clie, DBNullInt1 for the
            // other integer keys, DBNullString for text, DBNullDouble for amounts and
            // DBNullDateTime for timestamps. Changing a property's type means picking the matching
            // helper.
            objDrasaZa.cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["cod_clie"]);
            objDrasaZa.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            objDrasaZa.razao_soc_clie = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_clie"]);
            objDrasaZa.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]);
            objDrasaZa.rg_ie_clie = UtilitarioDBNull.Instance.DBNullString(dr["rg_ie_clie"]);
            objDrasaZa.tipo_clie = UtilitarioDBNull.Instance.DBNullString(dr["tipo_clie"]);
            objDrasaZa.endereco_comr = UtilitarioDBNull.Instance.DBNullString(dr["endereco_comr"]);
            objDrasaZa.bairro_comr = UtilitarioDBNull.Instance.DBNullString(dr["bairro_comr"]);
            objDrasaZa.cep_comr = UtilitarioDBNull.Instance.DBNullString(dr["cep_comr"]);
            objDrasaZa.fk_cod_cida_comr = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cida_comr"]);
            objDrasaZa.ddd_comr = UtilitarioDBNull.Instance.DBNullString(dr["ddd_comr"]);
            objDrasaZa.telefone_comr = UtilitarioDBNull.Instance.DBNullString(dr["telefone_comr"]);
            objDrasaZa.fax_comr = UtilitarioDBNull.Instance.DBNullString(dr["fax_comr"]);
            objDrasaZa.endereco_entr = UtilitarioDBNull.Instance.DBNullString(dr["endereco_entr"]);
            objDrasaZa.bairro_entr = UtilitarioDBNull.Instance.DBNullString(dr["bairro_entr"]);
            objDrasaZa.cep_entr = UtilitarioDBNull.Instance.DBNullString(dr["cep_entr"]);
            objDrasaZa.fk_cod_cida_entr = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cida_entr"]);
            objDrasaZa.ddd_entr = UtilitarioDBNull.Instance.DBNullString(dr["ddd_entr"]);
            objDrasaZa.telefone_entr = UtilitarioDBNull.Instance.DBNullString(dr["telefone_entr"]);
            objDrasaZa.fax_entr = UtilitarioDBNull.Instance.DBNullString(dr["fax_entr"]);
            objDrasaZa.endereco_fatr = UtilitarioDBNull.Instance.DBNullString(dr["endereco_fatr"]);
            objDrasaZa.bairro_fatr = UtilitarioDBNull.Instance.DBNullString(dr["bairro_fatr"]);
            objDrasaZa.cep_fatr = UtilitarioDBNull.Instance.DBNullString(dr["cep_fatr"]);
            objDrasaZa.fk_cod_cida_fatr = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cida_fatr"]);
            objDrasaZa.ddd_fatr = UtilitarioDBNull.Instance.DBNullString(dr["ddd_fatr"]);
            objDrasaZa.telefone_fatr = UtilitarioDBNull.Instance.DBNullString(dr["telefone_fatr"]);
            objDrasaZa.fax_fatr = UtilitarioDBNull.Instance.DBNullString(dr["fax_fatr"]);
            objDrasaZa.contato = UtilitarioDBNull.Instance.DBNullString(dr["contato"]);
            objDrasaZa.contato1 = UtilitarioDBNull.Instance.DBNullString(dr["contato1"]);
            objDrasaZa.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            objDrasaZa.email1 = UtilitarioDBNull.Instance.DBNullString(dr["email1"]);
            objDrasaZa.fk_cod_transp = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_transp"]);
            objDrasaZa.fk_cod_vendedor = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_vendedor"]);
            objDrasaZa.fk_cod_pgto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_pgto"]);
            objDrasaZa.desativado = UtilitarioDBNull.Instance.DBNullString(dr["desativado"]);
            objDrasaZa.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objDrasaZa.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objDrasaZa.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objDrasaZa.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objDrasaZa.uf_com = UtilitarioDBNull.Instance.DBNullString(dr["uf_com"]);
            objDrasaZa.uf_fat = UtilitarioDBNull.Instance.DBNullString(dr["uf_fat"]);
            objDrasaZa.uf_res = UtilitarioDBNull.Instance.DBNullString(dr["uf_res"]);
            // These column names differ from the property names: tot_aberto fills
            // tot_dupl_em_aberto and tot_vencidas fills tot_dupl_vencidas.
            objDrasaZa.tot_dupl_em_aberto = UtilitarioDBNull.Instance.DBNullDouble(dr["tot_aberto"]);
            objDrasaZa.tot_dupl_vencidas = UtilitarioDBNull.Instance.DBNullDouble(dr["tot_vencidas"]);
            objDrasaZa.menor_compra = UtilitarioDBNull.Instance.DBNullDouble(dr["menor_compra"]);
            objDrasaZa.maior_compra = UtilitarioDBNull.Instance.DBNullDouble(dr["maior_compra"]);
            objDrasaZa.nf_menor_compra = UtilitarioDBNull.Instance.DBNullString(dr["nf_menor_compra"]);
            objDrasaZa.nf_maior_compra = UtilitarioDBNull.Instance.DBNullString(dr["nf_maior_compra"]);
            objDrasaZa.usuario_criacao = UtilitarioDBNull.Instance.DBNullString(dr["usuario_criacao"]);
            objDrasaZa.usuario_alteracao = UtilitarioDBNull.Instance.DBNullString(dr["usuario_alteracao"]);
            objDrasaZa.numero = UtilitarioDBNull.Instance.DBNullString(dr["numero"]);
            objDrasaZa.complemento = UtilitarioDBNull.Instance.DBNullString(dr["complemento"]);
            objDrasaZa.cod_pais = UtilitarioDBNull.Instance.DBNullString(dr["cod_pais"]);
            // From here on, most columns sit in their own try with an empty catch. A failed read
            // leaves that one property at the value new Cliente() gave it, and mapping goes on to
            // the next column. numr_entr and numr_fatr share this one block, so if numr_entr
            // fails, numr_fatr is not read either.
            try
            {
                objDrasaZa.numr_entr = UtilitarioDBNull.Instance.DBNullString(dr["numr_entr"]);
                objDrasaZa.numr_fatr = UtilitarioDBNull.Instance.DBNullString(dr["numr_fatr"]);
            }
            catch { }
            
            try
            {
                objDrasaZa.suframa = UtilitarioDBNull.Instance.DBNullString(dr["suframa"]);
            }
            catch { }
            
            try
            {
                    objDrasaZa.inscricao_suframa = UtilitarioDBNull.Instance.DBNullString(dr["inscricao_suframa"]);
            }
            catch { }
            
            try
            {
                    // fk_cod_plano goes through DBNullInt1, like the other nullable integer keys
                    // that follow, such as fk_seq_area and fk_id_lista_preco.
                    objDrasaZa.fk_cod_plano = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_plano"]);
            }
            catch { }
            
            try
            {
                objDrasaZa.reduzida = UtilitarioDBNull.Instance.DBNullString(dr["reduzida"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.desc_conta = UtilitarioDBNull.Instance.DBNullString(dr["desc_conta"]); 
            }
            catch { }
            
            try
            {
                    // limite_credito is read as a double here, but SalvarCliente sends it back as
                    // a Decimal parameter.
                    objDrasaZa.limite_credito = UtilitarioDBNull.Instance.DBNullDouble(dr["limite_credito"]); 
            }
            catch { }
            
            try
            {
                objDrasaZa.email_financeiro = UtilitarioDBNull.Instance.DBNullString(dr["email_financeiro"]); 
            }
            catch { }
            
            try
            {
                objDrasaZa.complemento_entr = UtilitarioDBNull.Instance.DBNullString(dr["complemento_entr"]); 
            }
            catch { }
            
            try
            {
                objDrasaZa.complemento_fatr = UtilitarioDBNull.Instance.DBNullString(dr["complemento_fatr"]); 
            }
            catch { }
            
            try
            {
                objDrasaZa.contato_entr = UtilitarioDBNull.Instance.DBNullString(dr["contato_entr"]); 
            }
            catch { }
            
            try
            {
                objDrasaZa.contato_fatr = UtilitarioDBNull.Instance.DBNullString(dr["contato_fatr"]); 
            }
            catch { }
            
            try
            {
                objDrasaZa.email_entr = UtilitarioDBNull.Instance.DBNullString(dr["email_entr"]); 
            }
            catch { }
            
            try
            {
                objDrasaZa.email_fatr = UtilitarioDBNull.Instance.DBNullString(dr["email_fatr"]); 
            }
            catch { }
            
            try
            {
                objDrasaZa.cod_pais_entr = UtilitarioDBNull.Instance.DBNullString(dr["cod_pais_entr"]); 
            }
            catch { }
            
            try
            {
                objDrasaZa.cod_pais_fatr = UtilitarioDBNull.Instance.DBNullString(dr["cod_pais_fatr"]); 
            }
            catch { }

            try
            {
                objDrasaZa.nome_cida = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida"]);
            }
            catch { }
            
            try
            {
                objDrasaZa.fk_seq_area = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_area"]);
            }
            catch { }
            
            try
            {
                objDrasaZa.fk_seq_sub_area = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_sub_area"]);
            }
            catch { }
            
            try
            {
                    objDrasaZa.nome_banco = UtilitarioDBNull.Instance.DBNullString(dr["nome_banco"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.agencia = UtilitarioDBNull.Instance.DBNullString(dr["agencia"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.agencia_digito = UtilitarioDBNull.Instance.DBNullString(dr["agencia_digito"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.conta = UtilitarioDBNull.Instance.DBNullString(dr["conta"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.conta_digito = UtilitarioDBNull.Instance.DBNullString(dr["conta_digito"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.desativado_motivo = UtilitarioDBNull.Instance.DBNullString(dr["desativado_motivo"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.fk_id_lista_preco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_lista_preco"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.historico = UtilitarioDBNull.Instance.DBNullString(dr["historico"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.cod_out_sist = UtilitarioDBNull.Instance.DBNullString(dr["cod_out_sist"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.cod_municipio_comr= UtilitarioDBNull.Instance.DBNullString(dr["cod_municipio_comr"]); 
            }
            catch { }

            try
            {
                    objDrasaZa.cod_municipio_fatr = UtilitarioDBNull.Instance.DBNullString(dr["cod_municipio_fatr"]); 
            }
            catch { }

            try
            {
                    objDrasaZa.cod_municipio_entr = UtilitarioDBNull.Instance.DBNullString(dr["cod_municipio_entr"]); 
            }
            catch { }

            try
            {
                objDrasaZa.nome_cida_entr = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida_entr"]); 
            }
            catch { }

            try
            {
                objDrasaZa.nome_cida_fatr = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida_fatr"]); 
            }
            catch { }

            try
            {
                    objDrasaZa.opt_simples = UtilitarioDBNull.Instance.DBNullString(dr["opt_simples"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.cta_cont_reduzida = UtilitarioDBNull.Instance.DBNullString(dr["cta_cont_reduzida"]); 
            }
            catch { }
            
            try
            {
                    objDrasaZa.inscr_municipal = UtilitarioDBNull.Instance.DBNullString(dr["inscr_municipal"]); 
            }
            catch { }

            // These five reads, nfse_menor_compra through inf_adicionais, have no try around them,
            // even though they sit among guarded reads. A failure on any of them stops the whole
            // mapping.
            objDrasaZa.nfse_menor_compra = UtilitarioDBNull.Instance.DBNullString(dr["nfse_menor_compra"]);
            objDrasaZa.vlr_nfse_menor_compra = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_nfse_menor_compra"]);
            objDrasaZa.nfse_maior_compra = UtilitarioDBNull.Instance.DBNullString(dr["nfse_maior_compra"]);
            objDrasaZa.vlr_nfse_maior_compra = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_nfse_maior_compra"]);
            
            objDrasaZa.inf_adicionais = UtilitarioDBNull.Instance.DBNullString(dr["inf_adicionais"]);

            try
            {
                objDrasaZa.indIEDest = UtilitarioDBNull.Instance.DBNullString(dr["indIEDest"]);
            }
            catch { }

            try
            {
                objDrasaZa.fk_cod_clie_resp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_clie_resp"]);
            }
            catch { }

            try
            {
                objDrasaZa.razao_soc_clie_resp = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_clie_resp"]);
            }
            catch { }

            try
            {
                objDrasaZa.cpf_cnpj_clie_resp = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie_resp"]);
            }
            catch { }

            try
            {
                // dt_nasc_ativ uses DBNullDateTime1, not the DBNullDateTime used for dt_criacao
                // and dt_alteracao. SalvarCliente sends this property straight into a DateTime
                // parameter.
                objDrasaZa.dt_nasc_ativ = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_nasc_ativ"]);
            }
            catch { }
            try
            {
                objDrasaZa.Genero = UtilitarioDBNull.Instance.DBNullString(dr["Genero"]);
            }
            catch { }

            try
            {
                objDrasaZa.cnae = UtilitarioDBNull.Instance.DBNullString(dr["cnae"]);
            }
            catch { }
            try
            {
                // The columns are lowercase (ddd2, telefone2, ddd3, telefone3), while the
                // properties are Ddd2, Telefone2, Ddd3 and Telefone3.
                objDrasaZa.Ddd2 = UtilitarioDBNull.Instance.DBNullString(dr["ddd2"]);
            }
            catch { }
            try
            {
                objDrasaZa.Telefone2 = UtilitarioDBNull.Instance.DBNullString(dr["telefone2"]);
            }
            catch { }
            try
            {
                objDrasaZa.Ddd3 = UtilitarioDBNull.Instance.DBNullString(dr["ddd3"]);
            }
            catch { }
            try
            {
                objDrasaZa.Telefone3 = UtilitarioDBNull.Instance.DBNullString(dr["telefone3"]);
            }
            catch { }
            try
            {
                objDrasaZa.fk_id_tipo_pagto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_tipo_pagto"]);
            }
            catch { }
            try
            {
                // fk_adm_cli, fk_grupo_emp and fk_cod_gerente are also sent by SalvarCliente.
                // Reading them here lets a listed Cliente be saved again with those keys kept.
                objDrasaZa.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            }
            catch { }
            try
            {
                objDrasaZa.fk_grupo_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_grupo_emp"]);
            }
            catch { }
            try
            {
                objDrasaZa.fk_cod_gerente = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_gerente"]);
            }
            catch { }
            // The object comes back with every column that could be read. Anything whose guarded
            // read failed keeps its constructor default.
            return objDrasaZa;
        }//fim do metodo

        /// <summary>
        /// Used when ListCliente is called with a non-null flag_NFE. It reads only two columns, and
        /// cnpj_destinatario goes into cpf_cnpj_clie. Every other property stays at its default, so
        /// these objects are not fit to pass to SalvarCliente.
        /// </summary>
        private DrasaZa.business.Cliente PopulateObjectReaderNFE(NullableDataReader dr)
        {
            DrasaZa.business.Cliente objDrasaZa = new DrasaZa.business.Cliente();
            objDrasaZa.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            objDrasaZa.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_destinatario"]);
            return objDrasaZa;
        }

        /// <summary>
        /// Sends every savable field of objVO to PR_CLIENTE_SALVAR and returns the procedure's
        /// scalar result as text, or null when the result object is null. A DBNull result is not
        /// null, and DBNull.ToString() returns an empty string, so the caller gets "" in that case.
        /// </summary>
        public string SalvarCliente(DrasaZa.business.Cliente objVO)
        {
            try
            {
                // The array has 112 slots, indices 0 to 111, and each is filled below. The size
                // has to change together with any added or removed parameter.
                SqlParameter[] objSqlParameter = new SqlParameter[112];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@cod_clie", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_clie;

                objSqlParameter[2] = new SqlParameter("@nome_fant_clie", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nome_fant_clie;

                objSqlParameter[3] = new SqlParameter("@razao_soc_clie", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.razao_soc_clie;

                objSqlParameter[4] = new SqlParameter("@cpf_cnpj_clie", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.cpf_cnpj_clie;

                objSqlParameter[5] = new SqlParameter("@rg_ie_clie", SqlDbType.VarChar);
                // Some values pass through StringToDbNull and others, such as tipo_clie and
                // endereco_comr, are assigned directly. Null in a direct assignment means the
                // parameter is not sent, so the procedure default applies.
                objSqlParameter[5].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.rg_ie_clie);

                objSqlParameter[6] = new SqlParameter("@tipo_clie", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.tipo_clie;

                objSqlParameter[7] = new SqlParameter("@endereco_comr", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.endereco_comr;

                objSqlParameter[8] = new SqlParameter("@bairro_comr", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.bairro_comr;

                objSqlParameter[9] = new SqlParameter("@cep_comr", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.cep_comr;

                objSqlParameter[10] = new SqlParameter("@fk_cod_cida_comr", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.fk_cod_cida_comr;

                objSqlParameter[11] = new SqlParameter("@ddd_comr", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.ddd_comr;

                objSqlParameter[12] = new SqlParameter("@telefone_comr", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.telefone_comr;

                objSqlParameter[13] = new SqlParameter("@fax_comr", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.fax_comr;

                objSqlParameter[14] = new SqlParameter("@endereco_entr", SqlDbType.VarChar);
                objSqlParameter[14].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.endereco_entr);

                objSqlParameter[15] = new SqlParameter("@bairro_entr", SqlDbType.VarChar);
                objSqlParameter[15].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.bairro_entr);

                objSqlParameter[16] = new SqlParameter("@cep_entr", SqlDbType.VarChar);
                objSqlParameter[16].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.cep_entr);

                objSqlParameter[17] = new SqlParameter("@fk_cod_cida_entr", SqlDbType.VarChar);
                objSqlParameter[17].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fk_cod_cida_entr);

                objSqlParameter[18] = new SqlParameter("@ddd_entr", SqlDbType.VarChar);
                objSqlParameter[18].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.ddd_entr);

                objSqlParameter[19] = new SqlParameter("@telefone_entr", SqlDbType.VarChar);
                objSqlParameter[19].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.telefone_entr);

                objSqlParameter[20] = new SqlParameter("@fax_entr", SqlDbType.VarChar);
                objSqlParameter[20].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fax_entr);

                objSqlParameter[21] = new SqlParameter("@endereco_fatr", SqlDbType.VarChar);
                objSqlParameter[21].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.endereco_fatr);

                objSqlParameter[22] = new SqlParameter("@bairro_fatr", SqlDbType.VarChar);
                objSqlParameter[22].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.bairro_fatr);

                objSqlParameter[23] = new SqlParameter("@cep_fatr", SqlDbType.VarChar);
                objSqlParameter[23].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.cep_fatr);

                objSqlParameter[24] = new SqlParameter("@fk_cod_cida_fatr", SqlDbType.VarChar);
                objSqlParameter[24].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fk_cod_cida_fatr);

                objSqlParameter[25] = new SqlParameter("@ddd_fatr", SqlDbType.VarChar);
                objSqlParameter[25].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.ddd_fatr);

                objSqlParameter[26] = new SqlParameter("@telefone_fatr", SqlDbType.VarChar);
                objSqlParameter[26].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.telefone_fatr);

                objSqlParameter[27] = new SqlParameter("@fax_fatr", SqlDbType.VarChar);
                objSqlParameter[27].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fax_fatr);

                objSqlParameter[28] = new SqlParameter("@contato", SqlDbType.VarChar);
                objSqlParameter[28].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.contato);

                objSqlParameter[29] = new SqlParameter("@contato1", SqlDbType.VarChar);
                objSqlParameter[29].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.contato1);

                objSqlParameter[30] = new SqlParameter("@email", SqlDbType.VarChar);
                objSqlParameter[30].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.email);

                objSqlParameter[31] = new SqlParameter("@email1", SqlDbType.VarChar);
                objSqlParameter[31].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.email1);

                objSqlParameter[32] = new SqlParameter("@fk_cod_transp", SqlDbType.VarChar);
                objSqlParameter[32].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fk_cod_transp);

                objSqlParameter[33] = new SqlParameter("@fk_cod_vendedor", SqlDbType.VarChar);
                objSqlParameter[33].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fk_cod_vendedor);

                objSqlParameter[34] = new SqlParameter("@fk_cod_pgto", SqlDbType.Int);
                // DBNullInt1, used when mapping from the reader, is applied here to an outgoing
                // value as well.
                objSqlParameter[34].Value = UtilitarioDBNull.Instance.DBNullInt1(objVO.fk_cod_pgto);

                objSqlParameter[35] = new SqlParameter("@desativado", SqlDbType.VarChar);
                objSqlParameter[35].Value = objVO.desativado;

                objSqlParameter[36] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[36].Value = objVO.criado_por;

                objSqlParameter[37] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[37].Value = objVO.alterado_por;

                // flag_inclusao has no column counterpart in PopulateObjectReader; it is set by
                // the caller for this call only.
                objSqlParameter[38] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[38].Value = objVO.flag_inclusao;

                objSqlParameter[39] = new SqlParameter("@numero", SqlDbType.VarChar);
                objSqlParameter[39].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.numero); ;

                objSqlParameter[40] = new SqlParameter("@complemento", SqlDbType.VarChar);
                objSqlParameter[40].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.complemento);

                objSqlParameter[41] = new SqlParameter("@cod_pais", SqlDbType.Char);
                objSqlParameter[41].Value = objVO.cod_pais;

                objSqlParameter[42] = new SqlParameter("@numr_fatr", SqlDbType.VarChar);
                objSqlParameter[42].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.numr_fatr);

                objSqlParameter[43] = new SqlParameter("@numr_entr", SqlDbType.VarChar);
                objSqlParameter[43].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.numr_entr);

                objSqlParameter[44] = new SqlParameter("@suframa", SqlDbType.Char);
                objSqlParameter[44].Value = objVO.suframa;

                objSqlParameter[45] = new SqlParameter("@inscricao_suframa", SqlDbType.VarChar);
                objSqlParameter[45].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.inscricao_suframa);

                objSqlParameter[46] = new SqlParameter("@fk_cod_plano", SqlDbType.Int);
                objSqlParameter[46].Value = objVO.fk_cod_plano;

                // The relacao_* values are single VarChar parameters taken straight from string
                // properties of objVO. Any structure inside them is for the procedure to read.
                objSqlParameter[47] = new SqlParameter("@relacao_fk_seq_cod_produto", SqlDbType.VarChar);
                objSqlParameter[47].Value = objVO.relacao_fk_seq_cod_produto;

                objSqlParameter[48] = new SqlParameter("@relacao_cod_produto_clie", SqlDbType.VarChar);
                objSqlParameter[48].Value = objVO.relacao_cod_produto_clie;

                objSqlParameter[49] = new SqlParameter("@limite_credito", SqlDbType.Decimal);
                objSqlParameter[49].Value = objVO.limite_credito;

                objSqlParameter[50] = new SqlParameter("@email_financeiro", SqlDbType.VarChar);
                objSqlParameter[50].Value = objVO.email_financeiro;

                objSqlParameter[51] = new SqlParameter("@complemento_entr", SqlDbType.VarChar);
                objSqlParameter[51].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.complemento_entr);

                objSqlParameter[52] = new SqlParameter("@complemento_fatr", SqlDbType.VarChar);
                objSqlParameter[52].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.complemento_fatr);

                objSqlParameter[53] = new SqlParameter("@contato_entr", SqlDbType.VarChar);
                objSqlParameter[53].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.contato_entr);
                
                objSqlParameter[54] = new SqlParameter("@contato_fatr", SqlDbType.VarChar);
                objSqlParameter[54].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.contato_fatr);

                objSqlParameter[55] = new SqlParameter("@email_entr", SqlDbType.VarChar);
                objSqlParameter[55].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.email_entr);

                objSqlParameter[56] = new SqlParameter("@email_fatr", SqlDbType.VarChar);
                objSqlParameter[56].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.email_fatr);

                objSqlParameter[57] = new SqlParameter("@cod_pais_entr", SqlDbType.VarChar);
                objSqlParameter[57].Value = objVO.cod_pais_entr;

                objSqlParameter[58] = new SqlParameter("@cod_pais_fatr", SqlDbType.VarChar);
                objSqlParameter[58].Value = objVO.cod_pais_fatr;

                objSqlParameter[59] = new SqlParameter("@relacao_flag_contato", SqlDbType.VarChar);
                objSqlParameter[59].Value = objVO.relacao_flag_contato;

                objSqlParameter[60] = new SqlParameter("@relacao_cod_contato", SqlDbType.VarChar);
                objSqlParameter[60].Value = objVO.relacao_cod_contato;

                objSqlParameter[61] = new SqlParameter("@relacao_nome_contato", SqlDbType.VarChar);
                objSqlParameter[61].Value = objVO.relacao_nome_contato;

                objSqlParameter[62] = new SqlParameter("@relacao_ddd_contato", SqlDbType.VarChar);
                objSqlParameter[62].Value = objVO.relacao_ddd_contato;

                objSqlParameter[63] = new SqlParameter("@relacao_telefone_contato", SqlDbType.VarChar);
                objSqlParameter[63].Value = objVO.relacao_telefone_contato;

                objSqlParameter[64] = new SqlParameter("@relacao_email_contato", SqlDbType.VarChar);
                objSqlParameter[64].Value = objVO.relacao_email_contato;

                objSqlParameter[65] = new SqlParameter("@relacao_ativo", SqlDbType.VarChar);
                objSqlParameter[65].Value = objVO.relacao_ativo;

                objSqlParameter[66] = new SqlParameter("@relacao_socio", SqlDbType.VarChar);
                objSqlParameter[66].Value = objVO.relacao_socio;

                objSqlParameter[67] = new SqlParameter("@relacao_cpf_cnpj_contato", SqlDbType.VarChar);
                objSqlParameter[67].Value = objVO.relacao_cpf_cnpj_contato;

                objSqlParameter[68] = new SqlParameter("@relacao_perc_capital", SqlDbType.VarChar);
                objSqlParameter[68].Value = objVO.relacao_perc_capital;

                objSqlParameter[69] = new SqlParameter("@fk_seq_area", SqlDbType.Int);
                objSqlParameter[69].Value = objVO.fk_seq_area;

                objSqlParameter[70] = new SqlParameter("@fk_seq_sub_area", SqlDbType.Int);
                objSqlParameter[70].Value = objVO.fk_seq_sub_area;

                objSqlParameter[71] = new SqlParameter("@relacao_nome_fant_ref_com", SqlDbType.VarChar);
                objSqlParameter[71].Value = objVO.relacao_nome_fant_ref_com;

                objSqlParameter[72] = new SqlParameter("@relacao_telefone_ref_com", SqlDbType.VarChar);
                objSqlParameter[72].Value = objVO.relacao_telefone_ref_com;

                objSqlParameter[73] = new SqlParameter("@relacao_nome_contato_ref_com", SqlDbType.VarChar);
                objSqlParameter[73].Value = objVO.relacao_nome_contato_ref_com;

                objSqlParameter[74] = new SqlParameter("@nome_banco", SqlDbType.VarChar);
                objSqlParameter[74].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.nome_banco);

                objSqlParameter[75] = new SqlParameter("@agencia", SqlDbType.VarChar);
                objSqlParameter[75].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.agencia);

                objSqlParameter[76] = new SqlParameter("@agencia_digito", SqlDbType.VarChar);
                objSqlParameter[76].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.agencia_digito);

                objSqlParameter[77] = new SqlParameter("@conta", SqlDbType.VarChar);
                objSqlParameter[77].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.conta);

                objSqlParameter[78] = new SqlParameter("@conta_digito", SqlDbType.VarChar);
                objSqlParameter[78].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.conta_digito);

                objSqlParameter[79] = new SqlParameter("@desativado_motivo", SqlDbType.VarChar);
                objSqlParameter[79].Value = objVO.desativado_motivo;

                objSqlParameter[80] = new SqlParameter("@relacao_nome_banco_contato", SqlDbType.VarChar);
                objSqlParameter[80].Value = objVO.relacao_nome_banco_contato;

                objSqlParameter[81] = new SqlParameter("@relacao_agencia_contato", SqlDbType.VarChar);
                objSqlParameter[81].Value = objVO.relacao_agencia_contato;

                objSqlParameter[82] = new SqlParameter("@relacao_agencia_digito_contato", SqlDbType.VarChar);
                objSqlParameter[82].Value = objVO.relacao_agencia_digito_contato;

                objSqlParameter[83] = new SqlParameter("@relacao_conta_contato", SqlDbType.VarChar);
                objSqlParameter[83].Value = objVO.relacao_conta_contato;

                objSqlParameter[84] = new SqlParameter("@relacao_conta_digito_contato", SqlDbType.VarChar);
                objSqlParameter[84].Value = objVO.relacao_conta_digito_contato;

                objSqlParameter[85] = new SqlParameter("@fk_id_lista_preco", SqlDbType.Int);
                objSqlParameter[85].Value = objVO.fk_id_lista_preco;

                objSqlParameter[86] = new SqlParameter("@historico", SqlDbType.VarChar);
                objSqlParameter[86].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.historico);

                objSqlParameter[87] = new SqlParameter("@cod_out_sist", SqlDbType.VarChar);
                objSqlParameter[87].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.cod_out_sist);

                objSqlParameter[88] = new SqlParameter("@opt_simples", SqlDbType.Char);
                objSqlParameter[88].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.opt_simples);

                objSqlParameter[89] = new SqlParameter("@cta_cont_reduzida", SqlDbType.VarChar);
                objSqlParameter[89].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.cta_cont_reduzida);

                objSqlParameter[90] = new SqlParameter("@inscr_municipal", SqlDbType.VarChar);
                objSqlParameter[90].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.inscr_municipal);

                objSqlParameter[91] = new SqlParameter("@inf_adicionais", SqlDbType.VarChar);
                objSqlParameter[91].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.inf_adicionais);

                objSqlParameter[92] = new SqlParameter("@relacao_complemento_contato", SqlDbType.VarChar);
                objSqlParameter[92].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.relacao_complemento_contato);

                objSqlParameter[93] = new SqlParameter("@indIEDest", SqlDbType.Char);
                objSqlParameter[93].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.indIEDest);

                objSqlParameter[94] = new SqlParameter("@fk_cod_clie_resp", SqlDbType.Int);
                // fk_cod_clie_resp goes through StringToDbNull even though the parameter is
                // declared Int, so the value produced has to be convertible to an integer when the
                // command runs.
                objSqlParameter[94].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fk_cod_clie_resp);

                objSqlParameter[95] = new SqlParameter("@dt_nasc_ativ", SqlDbType.DateTime);
                objSqlParameter[95].Value = objVO.dt_nasc_ativ;

                objSqlParameter[96] = new SqlParameter("@genero", SqlDbType.VarChar);
                objSqlParameter[96].Value = objVO.Genero;

                objSqlParameter[97] = new SqlParameter("@ddd2", SqlDbType.VarChar);
                objSqlParameter[97].Value = objVO.Ddd2;

                objSqlParameter[98] = new SqlParameter("@telefone2", SqlDbType.VarChar);
                objSqlParameter[98].Value = objVO.Telefone2;

                objSqlParameter[99] = new SqlParameter("@ddd3", SqlDbType.VarChar);
                objSqlParameter[99].Value = objVO.Ddd3;

                objSqlParameter[100] = new SqlParameter("@telefone3", SqlDbType.VarChar);
                objSqlParameter[100].Value = objVO.Telefone3;

                objSqlParameter[101] = new SqlParameter("@cli_origem", SqlDbType.VarChar);
                objSqlParameter[101].Value = objVO.CliOrigem;

                objSqlParameter[102] = new SqlParameter("@relacao_cod_prospeccao_contato", SqlDbType.VarChar);
                objSqlParameter[102].Value = objVO.relacao_cod_prospeccao_contato;

                objSqlParameter[103] = new SqlParameter("@cnae", SqlDbType.VarChar);
                objSqlParameter[103].Value = objVO.cnae;

                objSqlParameter[104] = new SqlParameter("@fk_id_tipo_pagto", SqlDbType.Int);
                objSqlParameter[104].Value = objVO.fk_id_tipo_pagto;

                objSqlParameter[105] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[105].Value = objVO.fk_adm_cli;

                objSqlParameter[106] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[106].Value = objVO.fk_grupo_emp;
                
                objSqlParameter[107] = new SqlParameter("@cod_prospeccao", SqlDbType.Int);
                objSqlParameter[107].Value = objVO.CodProspeccao;

                objSqlParameter[108] = new SqlParameter("@fk_cod_gerente", SqlDbType.Int);
                objSqlParameter[108].Value = objVO.fk_cod_gerente;
				
				// These three entrega-side values are sent as they are. A null in any of them
				// leaves that parameter out of the call.
				objSqlParameter[109] = new SqlParameter("@cnpj_entr", SqlDbType.VarChar);
				objSqlParameter[109].Value = objVO.cnpj_entr;
				
				objSqlParameter[110] = new SqlParameter("@rg_ie_entr", SqlDbType.VarChar);
				objSqlParameter[110].Value = objVO.rg_ie_entr;
				
				objSqlParameter[111] = new SqlParameter("@razao_soc_entr", SqlDbType.VarChar);
				objSqlParameter[111].Value = objVO.razao_soc_entr;

                // The connection comes from DataConexao.obterConnection and is passed straight to
                // DataExecuteScalar, which runs the procedure; this method neither opens nor
                // closes it.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CLIENTE_SALVAR", objSqlParameter);
                if (retorno != null)
                    return retorno.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs PR_CLIENTE_EXCLUIR keyed by cpf_cnpj_clie together with fk_adm_cli and
        /// fk_grupo_emp, not by cod_clie. The scalar result is returned the same way as in
        /// SalvarCliente.
        /// </summary>
        public string ExcluirCliente(DrasaZa.business.Cliente objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@cpf_cnpj_clie", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cpf_cnpj_clie;

                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                objSqlParameter[2] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_grupo_emp;

                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CLIENTE_EXCLUIR", objSqlParameter);
                if (retorno != null)
                    return retorno.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same PR_CLIENTE_LISTA as ListCliente with the same 15 filters, but sends DBNull
        /// for each missing one and returns raw rows in a DataSet table named tbClientes rather
        /// than mapped objects.
        /// </summary>
        public DataSet ObterDS(DrasaZa.business.Cliente objVO)
        {
            DataSet ds = new DataSet();
            string strConn = DataConexao.Instance.StrConnectionString;

            try
            {

                using (SqlConnection objConn = new SqlConnection(strConn))
                {
                    
                    using (SqlCommand objComm = new SqlCommand(@"PR_CLIENTE_LISTA", objConn))
                    {

                            objComm.CommandType = CommandType.StoredProcedure;
                            using (SqlDataAdapter objDa = new SqlDataAdapter())
                            {
                                objDa.SelectCommand = objComm;

                                // As in ListaCliente, fk_cod_emp is the only filter with no DBNull
                                // fallback.
                                objDa.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                                if (objVO.cod_clie != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@cod_clie", objVO.cod_clie);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@cod_clie", DBNull.Value);
                                }

                                if (objVO.nome_fant_clie != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", objVO.nome_fant_clie);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", DBNull.Value);
                                }

                                if (objVO.razao_soc_clie != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@razao_soc_clie", objVO.razao_soc_clie);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@razao_soc_clie", DBNull.Value);
                                }

                                if (!string.IsNullOrEmpty(objVO.cpf_cnpj_clie))
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                                }

                                if (objVO.flag_NFE != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@flag_NFE", objVO.flag_NFE);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@flag_NFE", DBNull.Value);
                                }

                                if (objVO.desativado != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@desativado", objVO.desativado);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@desativado", DBNull.Value);
                                }

                                if (objVO.busca_sped != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@busca_sped", objVO.busca_sped);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@busca_sped", DBNull.Value);
                                }

                                // The dates are compared with null before use, so only a missing
                                // value turns into DBNull.
                                if (objVO.dt_ini_sped != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@dt_ini_sped", objVO.dt_ini_sped);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@dt_ini_sped", DBNull.Value);
                                }

                                if (objVO.dt_fim_sped != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@dt_fim_sped", objVO.dt_fim_sped);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@dt_fim_sped", DBNull.Value);
                                }

                                if (objVO.fk_cod_vendedor != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", objVO.fk_cod_vendedor);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                                }

                                if (objVO.consulta_simples != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@consulta_simples", objVO.consulta_simples);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@consulta_simples", DBNull.Value);
                                }

                                if (objVO.fk_adm_cli != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                                }

                                if (objVO.fk_grupo_emp != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", objVO.fk_grupo_emp);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", DBNull.Value);
                                }

                                if (objVO.tipo_clie != null)
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@tipo_clie", objVO.tipo_clie);
                                }
                                else
                                {
                                    objDa.SelectCommand.Parameters.AddWithValue("@tipo_clie", DBNull.Value);
                                }

                                // EnforceConstraints is turned off and BeginLoadData suspends
                                // constraint checks and index upkeep while rows load. EndLoadData
                                // turns them back on and may throw ConstraintException if the
                                // loaded rows break a table constraint.
                                ds.EnforceConstraints = false;
                                ds.Tables.Add("tbClientes");
                                ds.Tables["tbClientes"].BeginLoadData();
                                // Fill into a single DataTable loads only the first result set the
                                // procedure returns.
                                objDa.Fill(ds.Tables["tbClientes"]);
                                ds.Tables["tbClientes"].EndLoadData();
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

        /// <summary>
        /// Builds a SELECT over cliente joined to cidade, with every caller value bound as a
        /// parameter, and returns the rows in a table named tbClientes. The connection is opened by
        /// hand here and closed both on success and in the catch.
        /// </summary>
        public DataSet ObterDSTable(DrasaZa.business.Cliente objVO)
        {
            DataSet ds = new DataSet();
            string strConn = DataConexao.Instance.StrConnectionString;

            SqlConnection objConn = new SqlConnection(strConn);

            try
            {
                string strSQL = "SELECT ";
                // The row cap applies only when both the name and the CPF/CNPJ are empty and
                // desativado is exactly "N". For example, nome_fant_clie = "", cpf_cnpj_clie =
                // null and desativado = "N" gives "SELECT TOP 100 ". desativado = "S" gives no
                // cap.
                if ((string.IsNullOrEmpty(objVO.nome_fant_clie)) && (string.IsNullOrEmpty(objVO.cpf_cnpj_clie)) && objVO.desativado == "N")
                    strSQL = "SELECT TOP 100 ";

                // The query formats on the server side. ddd_comr "11" becomes "(11)", while one
                // character gives ''. telefone_comr "12345678" becomes "1234-5678", while four
                // characters or fewer give ''. ativo is 'Sim' when desativado is null or 'N'.
                // email_financeiro falls back to itself only when email1 is null. The trailing
                // space after the join keeps the WHERE text separate when appended.
                strSQL = strSQL + @"  A.cod_clie, 
                                A.nome_fant_clie, 
                                A.cpf_cnpj_clie, 
                                isNull(A.email1, A.email_financeiro) 'email_financeiro', 
                                A.contato, 
								case when A.ddd_comr is not null then case when LEN(A.ddd_comr) > 1 
								then '(' + A.ddd_comr + ')' else '' end else '' end 'ddd_comr',
								case when A.telefone_comr is not null then case when LEN(A.telefone_comr) > 4 
								then SUBSTRING(A.telefone_comr, 1, 4) + '-' + SUBSTRING(A.telefone_comr, 5, LEN(A.telefone_comr) - 4) else '' end else '' end 'telefone_comr',
                                case when isNull(A.desativado, 'N') = 'N' then 'Sim' else 'Não' end 'ativo', 
                                A.fk_adm_cli, 
                                B.nome_cida, 
                                A.endereco_comr, 
                                A.contato,
                                B.uf 'uf_comr'
                   FROM cliente A
                        left join cidade B on B.cod_cida = A.fk_cod_cida_comr ";

                List<SqlParameter> lstParametros = new List<SqlParameter>();

                // The WHERE clause opens a parenthesis that is closed only at the end of the
                // method, so every condition is joined with and inside it. fk_adm_cli is always
                // compared. When it has no value the parameter is DBNull, and under the default
                // ANSI_NULLS setting "= NULL" matches no row, so the table comes back empty.
                string strWhere = " WHERE (fk_adm_cli = @fk_adm_cli";
                lstParametros.Add(new SqlParameter("@fk_adm_cli", objVO.fk_adm_cli.HasValue ? (object)objVO.fk_adm_cli.Value : DBNull.Value));
                
                if (!string.IsNullOrEmpty(objVO.cpf_cnpj_clie))
                {
                    strWhere = strWhere + " and cpf_cnpj_clie = @cpf_cnpj_clie";
                    lstParametros.Add(new SqlParameter("@cpf_cnpj_clie", objVO.cpf_cnpj_clie));
                }

                if (!string.IsNullOrEmpty(objVO.nome_fant_clie))
                {
                    // The search text stays a parameter and is wrapped in % on the server, so a
                    // name part matches anywhere. A % or _ typed in the name still acts as a LIKE
                    // wildcard.
                    strWhere = strWhere + " and nome_fant_clie like '%' + @nome_fant_clie + '%'";
                    lstParametros.Add(new SqlParameter("@nome_fant_clie", objVO.nome_fant_clie));
                }

                // The desativado filter is added only for "N", and isNull counts a null column as
                // "N". Any other value, such as "S", adds no filter, so active and inactive
                // customers both come back.
                if ((!string.IsNullOrEmpty(objVO.desativado)) && (objVO.desativado == "N"))
                {
                    strWhere = strWhere + " and isNull(desativado, 'N') = @desativado";
                    lstParametros.Add(new SqlParameter("@desativado", objVO.desativado));
                }

                // A missing group becomes "fk_grupo_emp is null" rather than a parameter, because
                // "= NULL" would never match. A value is bound through .Value as an int.
                if (objVO.fk_grupo_emp == null)
                    strWhere = strWhere + " and fk_grupo_emp is null";
                else
                {
                    strWhere = strWhere + " and fk_grupo_emp = @fk_grupo_emp";
                    lstParametros.Add(new SqlParameter("@fk_grupo_emp", objVO.fk_grupo_emp.Value));
                }

                strWhere = strWhere + ")";
                
                objConn.Open();
                // No CommandType is set, so the command runs as plain SQL text (CommandType.Text),
                // the default.
                SqlCommand objComm = new SqlCommand(strSQL + strWhere);
                objComm.Connection = objConn;
                objComm.Parameters.AddRange(lstParametros.ToArray());
                using (SqlDataAdapter objDa = new SqlDataAdapter())
                {
                    objDa.SelectCommand = objComm;

                    ds.EnforceConstraints = false;
                    ds.Tables.Add("tbClientes");
                    ds.Tables["tbClientes"].BeginLoadData();
                    objDa.Fill(ds.Tables["tbClientes"]);
                    ds.Tables["tbClientes"].EndLoadData();
                }
                // Close is reached only on success; the catch closes the connection on the failure
                // path.
                objConn.Close();
            }
            catch (Exception ex)
            {
                // Closing a connection that is already closed or was never opened does not throw,
                // so this runs whether or not Open succeeded before the failure.
                objConn.Close();
                throw ex;
            }
            return ds;
        }
        #endregion

    }
}
