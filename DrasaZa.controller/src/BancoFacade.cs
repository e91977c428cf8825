/*
 * Wraps the Banco stored procedures behind one shared instance reached through Instance. ListBanco
 * and ObterDS both run PR_BANCO_LISTA with the same seven filter values. ListBanco turns each row
 * into a Banco through PopulateObjectReader, while ObterDS returns the raw rows in a DataSet.
 * SalvarBanco sends the full record to PR_BANCO_SALVAR and ExcluirBanco sends seq_banco and
 * fk_adm_cli to PR_BANCO_EXCLUIR, and each returns the scalar reply as text. The public methods
 * work only with local variables and rethrow database errors to the caller, so they can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    
    /// <summary>
    /// Classe que implementa a camada controller da classe
    /// Banco
    /// </summary>
    /// <remarks>
    /// CONEXAO AO BANCO DE DADOS E SQURLS
    /// </remarks>
    public class BancoFacade 
    {
        /// <summary>
        /// One instance serves every caller. Each call keeps its parameters and reader in local
        /// variables, so two calls running at once do not overwrite each other's parameters or
        /// reader.
        /// </summary>
        private static readonly BancoFacade objBancoFacade = new BancoFacade();

        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;
        /// <summary>
        /// The private constructor makes the static field above the only instance, so callers must
        /// go through Instance.
        /// </summary>
        private BancoFacade(){}

        public static BancoFacade Instance
        {
            get
            {
                return objBancoFacade;
            }
        }
	
        /// <summary>
        /// Metodo responsavel por listar os bancos conforme o filtro informado.
        /// </summary>
        /// <param name="objVO">Filtro da pesquisa</param>
        public List<DrasaZa.business.Banco> ListBanco(Banco objVO)
        {
            // The list is created before the query, so a result set with no rows gives the caller
            // an empty list rather than null.
            List<DrasaZa.business.Banco> lista = new List<DrasaZa.business.Banco>();
            // Declared outside the try so the finally block can reach it.
            NullableDataReader dr = null;
            try
            {
                // These are the same seven filter names, in the same order, that ObterDS adds to
                // PR_BANCO_LISTA. A change to that procedure's parameters has to be made in both
                // methods.
                SqlParameter[] objSqlParameter = new SqlParameter[7];
				
                objSqlParameter[0] = new SqlParameter("@cod_banco", SqlDbType.VarChar);
			    objSqlParameter[0].Value = objVO.cod_banco;
			
                objSqlParameter[1] = new SqlParameter("@nome_banco", SqlDbType.VarChar);
			    objSqlParameter[1].Value = objVO.nome_banco;
			
                objSqlParameter[2] = new SqlParameter("@seq_banco", SqlDbType.Int);
			    objSqlParameter[2].Value = objVO.seq_banco;
			
                objSqlParameter[3] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
			    objSqlParameter[3].Value = objVO.fk_cod_emp;
			
                objSqlParameter[4] = new SqlParameter("@cod_dupl", SqlDbType.VarChar);
			    objSqlParameter[4].Value = objVO.cod_dupl;
			
                objSqlParameter[5] = new SqlParameter("@nota_fiscal", SqlDbType.VarChar);
			    objSqlParameter[5].Value = objVO.nota_fiscal;
			
                objSqlParameter[6] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
			    objSqlParameter[6].Value = objVO.fk_adm_cli;

                // DataExecuteNullableReader gets only the command type, procedure name and
                // parameters. The connection it runs on is chosen inside that class, not here.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_BANCO_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    // Each Read produces one Banco, so the list keeps the row order PR_BANCO_LISTA
                    // returns. If PopulateObjectReader throws on a row, the loop stops and the
                    // partly filled list is lost as the exception leaves this method.
                    lista.Add(PopulateObjectReader(dr));
                }    
            }
            catch (Exception e)
            {
                // The exception goes on to the caller, and the finally block below still runs on
                // the way out.
                throw e;
            }
            finally
            {
                // This block runs even when the query itself threw. If that happens before dr is
                // assigned, dr is still null.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lista;
        }

        /// <summary>
        /// Metodo responsavel por carregar informações no objeto BancoVO.
        /// </summary>
        /// <param name="dr">Leitor com os valores do banco de dados</param>
        private Banco PopulateObjectReader(NullableDataReader dr)
		{	
            // Builds one Banco from the reader's current row and is called once per Read by
            // ListBanco. Each column passes through the UtilitarioDBNull method for its target
            // type.
            Banco objBancoVO = new Banco();
            // This first group of columns is read without any catch. An exception here, for
            // example from a column the result set lacks, is not handled in this method and ends
            // the whole ListBanco call.
            objBancoVO.cod_banco = UtilitarioDBNull.Instance.DBNullString(dr["cod_banco"]);
            objBancoVO.nome_banco = UtilitarioDBNull.Instance.DBNullString(dr["nome_banco"]);
            // valor_lis is read as a double here, but SalvarBanco sends the same property back as
            // SqlDbType.Decimal.
            objBancoVO.valor_lis = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_lis"]);
            objBancoVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objBancoVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objBancoVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objBancoVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objBancoVO.agencia = UtilitarioDBNull.Instance.DBNullString(dr["agencia"]);
            objBancoVO.conta = UtilitarioDBNull.Instance.DBNullString(dr["conta"]);
            objBancoVO.gerente = UtilitarioDBNull.Instance.DBNullString(dr["gerente"]);
            objBancoVO.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            objBancoVO.ddd = UtilitarioDBNull.Instance.DBNullString(dr["ddd"]);
            objBancoVO.telefone = UtilitarioDBNull.Instance.DBNullString(dr["telefone"]);

            // seq_banco is the key that ExcluirBanco and SalvarBanco send back to the database.
            objBancoVO.seq_banco = UtilitarioDBNull.Instance.DBNullInt(dr["seq_banco"]);
            objBancoVO.nosso_numero = UtilitarioDBNull.Instance.DBNullString(dr["nosso_numero"]);
            objBancoVO.codigo_boleto = UtilitarioDBNull.Instance.DBNullString(dr["codigo_boleto"]);
            objBancoVO.dias_protesto = UtilitarioDBNull.Instance.DBNullString(dr["dias_protesto"]);
            objBancoVO.t_desconto = UtilitarioDBNull.Instance.DBNullString(dr["t_desconto"]);
            objBancoVO.t_juros = UtilitarioDBNull.Instance.DBNullString(dr["t_juros"]);
            objBancoVO.t_multa = UtilitarioDBNull.Instance.DBNullString(dr["t_multa"]);

            // The reader columns are valor_desconto, valor_juros and valor_multa, while
            // SalvarBanco writes the same properties to @desconto, @juros and @multa. A rename on
            // either side has to match the procedure it talks to.
            objBancoVO.desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_desconto"]);
            objBancoVO.juros = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_juros"]);
            objBancoVO.multa = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_multa"]);
            objBancoVO.nosso_numero_original = UtilitarioDBNull.Instance.DBNullString(dr["nosso_numero_original"]);

            // From here on, each column is read inside its own empty catch. If the result set
            // lacks a column, or the helper cannot convert its value, that property keeps whatever
            // the new Banco already held and the remaining columns are still read. A misspelt
            // column name in this block therefore raises no error.
            try { objBancoVO.agencia_digito = UtilitarioDBNull.Instance.DBNullString(dr["agencia_digito"]); } catch { }
            try { objBancoVO.conta_digito = UtilitarioDBNull.Instance.DBNullString(dr["conta_digito"]); } catch { }
            // This one parses the text of the value with int.Parse instead of a UtilitarioDBNull
            // helper. A missing column, a null value or text that is not a whole number makes the
            // indexer, ToString or int.Parse throw, and the empty catch leaves fk_cod_plano
            // unchanged.
            try { objBancoVO.fk_cod_plano = int.Parse(dr["fk_cod_plano"].ToString()); } catch { }
            try { objBancoVO.reduzida = UtilitarioDBNull.Instance.DBNullString(dr["reduzida"]); } catch { }
            try { objBancoVO.desc_conta = UtilitarioDBNull.Instance.DBNullString(dr["desc_conta"]); } catch { }
            // dias_desconto, fk_cod_emp, fk_adm_cli and dias_apos_vencimento go through
            // DBNullInt1, and data_contrato goes through DBNullDateTime1, where the first group
            // used DBNullInt and DBNullDateTime.
            try { objBancoVO.dias_desconto = UtilitarioDBNull.Instance.DBNullInt1(dr["dias_desconto"]); } catch { }
            try { objBancoVO.contrato = UtilitarioDBNull.Instance.DBNullString(dr["contrato"]); } catch { }
            try { objBancoVO.data_contrato = UtilitarioDBNull.Instance.DBNullDateTime1(dr["data_contrato"]); } catch { }
            try { objBancoVO.nome_agencia = UtilitarioDBNull.Instance.DBNullString(dr["nome_agencia"]); } catch { }
            try { objBancoVO.cta_cont_reduzida = UtilitarioDBNull.Instance.DBNullString(dr["cta_cont_reduzida"]); } catch { }
            try { objBancoVO.cod_transmissao = UtilitarioDBNull.Instance.DBNullString(dr["cod_transmissao"]); } catch { }
            try { objBancoVO.cod_acessorio_escritural = UtilitarioDBNull.Instance.DBNullString(dr["cod_acessorio_escritural"]); } catch { }
            // fk_cod_emp and fk_adm_cli are also filters of PR_BANCO_LISTA. Because fk_adm_cli is
            // read back together with seq_banco, a listed Banco carries both values ExcluirBanco
            // sends.
            try { objBancoVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_emp"]); } catch { }
            try { objBancoVO.nome_emp = UtilitarioDBNull.Instance.DBNullString(dr["nome_emp"]); } catch { }
            try { objBancoVO.cnpj_emp = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_emp"]); } catch { }
            try { objBancoVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]); } catch { }
            try { objBancoVO.dias_apos_vencimento = UtilitarioDBNull.Instance.DBNullInt1(dr["dias_apos_vencimento"]); } catch { }

            try { objBancoVO.informacao_adicional = UtilitarioDBNull.Instance.DBNullString(dr["informacao_adicional"]); } catch { }

            return objBancoVO;
		}
        public string SalvarBanco(Banco objVO)
        {
            try
            {
                // Thirty-six parameters fill indexes 0 to 35. The array size and the highest index
                // must change together, because any slot left unfilled stays null in the array
                // passed to DataExecuteScalar.
                SqlParameter[] objSqlParameter = new SqlParameter[36];
				
                objSqlParameter[0] = new SqlParameter("@cod_banco", SqlDbType.VarChar);
			    objSqlParameter[0].Value = objVO.cod_banco;
			
                objSqlParameter[1] = new SqlParameter("@nome_banco", SqlDbType.VarChar);
			    objSqlParameter[1].Value = objVO.nome_banco;
			
                objSqlParameter[2] = new SqlParameter("@valor_lis", SqlDbType.Decimal);
			    objSqlParameter[2].Value = objVO.valor_lis;
			
                objSqlParameter[3] = new SqlParameter("@criado_por", SqlDbType.VarChar);
			    // Both audit parameters, @criado_por here and @alterado_por below, take
			    // usuario_logado. The VO's criado_por and alterado_por properties, which
			    // PopulateObjectReader fills, are not sent.
			    objSqlParameter[3].Value = objVO.usuario_logado;
			
                objSqlParameter[4] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
			    objSqlParameter[4].Value = objVO.usuario_logado;
			
                objSqlParameter[5] = new SqlParameter("@agencia", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.agencia;

                objSqlParameter[6] = new SqlParameter("@conta", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.conta;

                objSqlParameter[7] = new SqlParameter("@gerente", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.gerente;

                objSqlParameter[8] = new SqlParameter("@email", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.email;

                objSqlParameter[9] = new SqlParameter("@ddd", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.ddd;

                objSqlParameter[10] = new SqlParameter("@telefone", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.telefone;

                objSqlParameter[11] = new SqlParameter("@flag_inclusao", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.flag_inclusao;

                objSqlParameter[12] = new SqlParameter("@seq_banco", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.seq_banco;

                objSqlParameter[13] = new SqlParameter("@nosso_numero", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.nosso_numero;

                // dias_protesto and the three t_ fields go out as SqlDbType.Char, but
                // PopulateObjectReader reads them back as strings through DBNullString.
                objSqlParameter[14] = new SqlParameter("@dias_protesto", SqlDbType.Char);
                objSqlParameter[14].Value = objVO.dias_protesto;

                objSqlParameter[15] = new SqlParameter("@codigo_boleto", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.codigo_boleto;

                objSqlParameter[16] = new SqlParameter("@desconto", SqlDbType.Decimal);
                objSqlParameter[16].Value = objVO.desconto;

                objSqlParameter[17] = new SqlParameter("@juros", SqlDbType.Decimal);
                objSqlParameter[17].Value = objVO.juros;

                objSqlParameter[18] = new SqlParameter("@multa", SqlDbType.Decimal);
                objSqlParameter[18].Value = objVO.multa;

                objSqlParameter[19] = new SqlParameter("@t_desconto", SqlDbType.Char);
                objSqlParameter[19].Value = objVO.t_desconto;

                objSqlParameter[20] = new SqlParameter("@t_juros", SqlDbType.Char);
                objSqlParameter[20].Value = objVO.t_juros;

                objSqlParameter[21] = new SqlParameter("@t_multa", SqlDbType.Char);
                objSqlParameter[21].Value = objVO.t_multa;

                objSqlParameter[22] = new SqlParameter("@agencia_digito", SqlDbType.Char);
                objSqlParameter[22].Value = objVO.agencia_digito;

                objSqlParameter[23] = new SqlParameter("@conta_digito", SqlDbType.Char);
                objSqlParameter[23].Value = objVO.conta_digito;

                objSqlParameter[24] = new SqlParameter("@fk_cod_plano", SqlDbType.Int);
                objSqlParameter[24].Value = objVO.fk_cod_plano;

                objSqlParameter[25] = new SqlParameter("@dias_desconto", SqlDbType.Int);
                objSqlParameter[25].Value = objVO.dias_desconto;

                objSqlParameter[26] = new SqlParameter("@contrato", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.contrato;

                // data_contrato is sent as DateTime, while the listing reads it through
                // DBNullDateTime1 inside an empty catch.
                objSqlParameter[27] = new SqlParameter("@data_contrato", SqlDbType.DateTime);
                objSqlParameter[27].Value = objVO.data_contrato;

                objSqlParameter[28] = new SqlParameter("@nome_agencia", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.nome_agencia;

                objSqlParameter[29] = new SqlParameter("@cta_cont_reduzida", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.cta_cont_reduzida;

                objSqlParameter[30] = new SqlParameter("@cod_transmissao", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.cod_transmissao;

                objSqlParameter[31] = new SqlParameter("@cod_acessorio_escritural", SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.cod_acessorio_escritural;

                objSqlParameter[32] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[32].Value = objVO.fk_cod_emp;

                objSqlParameter[33] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[33].Value = objVO.fk_adm_cli;

                objSqlParameter[34] = new SqlParameter("@dias_apos_vencimento", SqlDbType.Int);
                objSqlParameter[34].Value = objVO.dias_apos_vencimento;

                objSqlParameter[35] = new SqlParameter("@informacao_adicional", SqlDbType.VarChar);
                objSqlParameter[35].Value = objVO.informacao_adicional;

                // Runs PR_BANCO_SALVAR on the connection DataConexao supplies and takes the single
                // value DataExecuteScalar hands back.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_BANCO_SALVAR", objSqlParameter);

                // A null reply reaches the caller as null. Any other value, whatever its type, is
                // returned as its ToString text.
                return retorno != null ? retorno.ToString() : null;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public string ExcluirBanco(Banco objVO)
        {
            try
            {
                // The row to delete is identified by seq_banco together with fk_adm_cli. A Banco
                // read by ListBanco already carries both.
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@seq_banco", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.seq_banco;

                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_BANCO_EXCLUIR", objSqlParameter);

                // Same reply rule as SalvarBanco: null stays null, and anything else becomes its
                // ToString text.
                return retorno != null ? retorno.ToString() : null;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Retornar um dataset com a lista de bancos
        /// </summary>
        /// <param name="objVO">Filtro da pesquisa</param>
        public DataSet ObterDS(DrasaZa.business.Banco objVO)
        {
            // The DataSet is returned only after the try completes. On any failure the exception
            // propagates, so the caller never receives a partly filled DataSet.
            DataSet ds = new DataSet();
            // This method reads the connection string rather than calling obterConnection. It
            // opens its own SqlConnection, which the using block disposes even when Fill throws.
            string connectionString = DrasaZa.data.DataConexao.Instance.StrConnectionString;

            try
            {
                using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("PR_BANCO_LISTA", con))
                    {

                        cmd.CommandType = CommandType.StoredProcedure;
                        // SqlDataAdapter.Fill opens a closed connection, runs the command and
                        // closes it again, so no explicit Open is needed.
                        using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter())
                        {
                            sda.SelectCommand = cmd;

                            // AddWithValue infers each SQL type from the value. A null property is
                            // replaced by DBNull.Value because ADO.NET does not send a parameter
                            // whose Value is null, and the procedure would then get no argument
                            // instead of an SQL NULL. For example, a filter with only cod_banco
                            // set sends that text plus NULL for every property that is null. The
                            // names match ListBanco's array.
                            if (objVO.cod_banco != null) { sda.SelectCommand.Parameters.AddWithValue("@cod_banco", objVO.cod_banco); } else { sda.SelectCommand.Parameters.AddWithValue("@cod_banco", DBNull.Value); }
                            if (objVO.nome_banco != null) { sda.SelectCommand.Parameters.AddWithValue("@nome_banco", objVO.nome_banco); } else { sda.SelectCommand.Parameters.AddWithValue("@nome_banco", DBNull.Value); }
                            if (objVO.seq_banco != null) { sda.SelectCommand.Parameters.AddWithValue("@seq_banco", objVO.seq_banco); } else { sda.SelectCommand.Parameters.AddWithValue("@seq_banco", DBNull.Value); }
                            if (objVO.fk_cod_emp != null) { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp); } else { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value); }
                            if (objVO.cod_dupl != null) { sda.SelectCommand.Parameters.AddWithValue("@cod_dupl", objVO.cod_dupl); } else { sda.SelectCommand.Parameters.AddWithValue("@cod_dupl", DBNull.Value); }
                            if (objVO.nota_fiscal != null) { sda.SelectCommand.Parameters.AddWithValue("@nota_fiscal", objVO.nota_fiscal); } else { sda.SelectCommand.Parameters.AddWithValue("@nota_fiscal", DBNull.Value); }
                            if (objVO.fk_adm_cli != null) { sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli); } else { sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value); }

                            // Fill adds a table for each result set the procedure returns. Every
                            // column is kept, including any that PopulateObjectReader does not
                            // map.
                            sda.Fill(ds);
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
    }
}
