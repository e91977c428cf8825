/*
 * Moves product data between Produto objects and SQL Server, mostly through stored procedures. One
 * shared instance, reached through Instance, offers three kinds of call. Reader-based lists fill a
 * positional SqlParameter array and map each row through PopulateObjectReader. DataSet methods
 * open their own SqlConnection and let a SqlDataAdapter fill named parameters. Write methods hand
 * an array to DataExecuteScalar and return its scalar as text or a bool. The parameter array and
 * the reader sit in thread-static fields, so each call on a thread overwrites what the previous
 * call on that thread left there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;
namespace DrasaZa.controller
{
	/// <summary>
	/// Data access for products. It builds the parameters for the product stored procedures and
	/// turns their results into Produto lists, DataSets or scalar answers.
	/// </summary>
	public class ProdutoFacade
	{
		/// <summary>
		/// This is the single instance. The private constructor below prevents any other instance
		/// from being created, so all callers go through Instance.
		/// </summary>
		private static readonly ProdutoFacade objProdutoFacade = new ProdutoFacade();
		/// <summary>
		/// The constructor is empty because the class keeps no instance state. Everything a call
		/// needs lives in locals or in the two thread-static fields below.
		/// </summary>
		private ProdutoFacade(){}
		/// <summary>
		/// Instance always returns the object created by the static field initializer. The runtime
		/// runs that initializer once, so every caller on every thread shares the same object
		/// without any locking here.
		/// </summary>
		public static ProdutoFacade Instance
		{
			get
			{
				return objProdutoFacade;
			}
		}
		/// <summary>
		/// These fields are kept per thread, so every method call replaces the parameter array and
		/// the reader set by the previous call on the same thread.
		/// </summary>
		[ThreadStatic]
		static SqlParameter[] objSqlParameter;
		/// <summary>
		/// A ThreadStatic field is not initialised per thread. On a thread that has not yet run a
		/// reader method, dr is null, and objSqlParameter is null until a method assigns a new
		/// array.
		/// </summary>
		[ThreadStatic]
		static NullableDataReader dr;
		/// <summary>
		/// Returns one Produto per row of PR_PRODUTO_LISTA. The array holds exactly 20 parameters,
		/// and each slot must be filled because the array is passed as it is.
		/// </summary>
		public List<Produto> ListProduto(Produto objVO)
		{
			// The list is created before the try. When PR_PRODUTO_LISTA returns no rows, the loop
			// never runs and the caller receives this empty list, not null.
			List<Produto> obj= new List<Produto>();
			try
			{	
				// The array size must equal the number of slots filled below (0 to 19). Adding a
				// filter means raising the size and adding a slot.
				objSqlParameter=new SqlParameter[20];
				// Each slot gets an explicit SqlDbType and takes the property exactly as it
				// stands. Nothing here turns null into DBNull, unlike the DataSet methods, so a
				// null property leaves that parameter without a value.
				objSqlParameter[0]=new SqlParameter("@cod_produto",SqlDbType.VarChar);
				objSqlParameter[0].Value=objVO.cod_produto;
				objSqlParameter[1]=new SqlParameter("@nome_grupo",SqlDbType.VarChar);
				objSqlParameter[1].Value=objVO.nome_grupo;
				objSqlParameter[2]=new SqlParameter("@nome_tecnico",SqlDbType.VarChar);
				objSqlParameter[2].Value=objVO.nome_tecnico;
				objSqlParameter[3]=new SqlParameter("@fk_cod_grupo",SqlDbType.VarChar);
				objSqlParameter[3].Value=objVO.fk_cod_grupo;
				objSqlParameter[4]=new SqlParameter("@local_estoque",SqlDbType.VarChar);
				objSqlParameter[4].Value=objVO.local_estoque;
				// fk_cod_emp goes out as an Int even when it is zero. ListaProduto sends DBNull
				// for zero, so a company of 0 can give different rows on the two paths.
				objSqlParameter[5]=new SqlParameter("@fk_cod_emp",SqlDbType.Int);
				objSqlParameter[5].Value=objVO.fk_cod_emp;
				// lista_inf_estoque, filtro_cod_parcial and consulta_simples are declared Char.
				// ListaProduto sends the same names through AddWithValue, which infers the type
				// from the value instead.
				objSqlParameter[6]=new SqlParameter("@lista_inf_estoque",SqlDbType.Char);
				objSqlParameter[6].Value=objVO.lista_inf_estoque;
				objSqlParameter[7]=new SqlParameter("@cod_barras",SqlDbType.VarChar);
				objSqlParameter[7].Value=objVO.cod_barras;
				// seq_cod_produto is sent as an Int whatever its value. ListaProduto sends it as
				// text through ToString, so the procedure gets a number from one path and a string
				// from the other.
				objSqlParameter[8]=new SqlParameter("@seq_cod_produto",SqlDbType.Int);
				objSqlParameter[8].Value=objVO.seq_cod_produto;
				objSqlParameter[9]=new SqlParameter("@fk_cod_kit",SqlDbType.VarChar);
				// The parameter is named @fk_cod_kit but takes cod_kit. ListaProduto sends
				// fk_cod_kit under the same name, so the two list paths can filter by different
				// properties.
				objSqlParameter[9].Value=objVO.cod_kit;

                // filtro_cod_parcial is passed straight through. Any partial-code matching it
                // enables happens inside the procedure, not in this method.
                objSqlParameter[10] = new SqlParameter("@filtro_cod_parcial", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.filtro_cod_parcial;
                // desativado is sent as given, so null, an empty string and a real value stay
                // three distinct cases for the procedure.
                objSqlParameter[11] = new SqlParameter("@desativado", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.desativado;

                objSqlParameter[12] = new SqlParameter("@consulta_simples", SqlDbType.Char);
                objSqlParameter[12].Value = objVO.consulta_simples;
                // fk_adm_cli and fk_grupo_emp go out as Int. Together with fk_cod_emp they carry
                // the client and company scope of the listing.
                objSqlParameter[13] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.fk_adm_cli;
                objSqlParameter[14] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.fk_grupo_emp;

                // The cost-centre pair fk_cod_cc and fk_sub_cod_cc is sent as VarChar.
                // ListaProduto adds fk_cod_cc without ToString and fk_sub_cod_cc with it.
                objSqlParameter[15] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.fk_cod_cc;
                objSqlParameter[16] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.fk_sub_cod_cc;
                // origem_merc, ncm and cest go out exactly as they are, so an empty string reaches
                // the procedure as ''. ListaProduto turns an empty string into DBNull for these
                // three.
                objSqlParameter[17] = new SqlParameter("@origem_merc", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.origem_merc;
                objSqlParameter[18] = new SqlParameter("@ncm", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.ncm;
                objSqlParameter[19] = new SqlParameter("@cest", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.cest;


				// The reader is assigned to the shared field so the finally block can close it
				// after the loop.
				dr=DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure,"PR_PRODUTO_LISTA",objSqlParameter);					
				// Each Read moves to the next row. PopulateObjectReader reads columns from the
				// current row through the same reader, so mapping must finish before the loop
				// calls Read again.
				while(dr.Read())
				{
					// Rows are added in the order the procedure returns them. No sorting or
					// duplicate check happens here, so a product returned twice appears twice in
					// the list.
					obj.Add(PopulateObjectReader(dr));					
				}								
			}
			catch(Exception ex)
			{
				// The catch only rethrows. The finally block below still runs before the exception
				// leaves the method.
				throw(ex);
			}
			finally
			{
				// The reader is closed and disposed on both success and failure, so the connection
				// behind it is released either way.
				dr.Close();
				dr.Dispose();
			}
			// The list is returned only after finally has closed the reader, so every Produto is
			// fully built and no longer depends on the reader.
			return obj;
		}

		/// <summary>
		/// Fills a DataSet from PR_REL_GRUPO_PRODUTO. A null filter is sent as DBNull, which the
		/// procedure receives as SQL NULL.
		/// </summary>
		public DataSet ListaProdutoGrupo(Produto objVO)
		{
			// Fill adds one DataTable for each result set the procedure returns. A procedure that
			// returns no result set leaves this DataSet with no tables, not null.
			DataSet dsObj=new DataSet();

			// Only the connection string comes from DataConexao. The SqlConnection is created and
			// disposed inside this method, separate from the connection the scalar methods obtain
			// through obterConnection.
			string strSqlConnect= DataConexao.Instance.StrConnectionString;
			try
			{
				using(SqlConnection objConnection=new SqlConnection(strSqlConnect))
				{
					// The command is bound to the connection when it is built, and
					// CommandType.StoredProcedure makes the text a procedure name, not SQL.
					// Parameters then go to the procedure by name, so the order of the Add calls
					// below does not matter.
					using(SqlCommand objCommandSelect=new SqlCommand("PR_REL_GRUPO_PRODUTO",objConnection))
					{								
						objCommandSelect.CommandType=CommandType.StoredProcedure;
						using(SqlDataAdapter objDA= new SqlDataAdapter())
						{									
							// SelectCommand now refers to objCommandSelect. Every
							// Parameters.AddWithValue call through objDA.SelectCommand therefore
							// lands on that command.
							objDA.SelectCommand=objCommandSelect;		
							
							// The pattern repeats for every filter: a null property becomes
							// DBNull.Value, because AddWithValue with a plain null leaves the
							// parameter without a value.
							if((objVO.cod_produto)!=null)						
							{
								// AddWithValue infers the SQL type from the CLR value. A string
								// goes out as NVarChar, not the VarChar that ListProduto declares
								// for the same name.
								objDA.SelectCommand.Parameters.AddWithValue("@cod_produto",objVO.cod_produto);
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_produto",DBNull.Value);
							}
							// A name filter of "" is not null, so it is sent as an empty string.
							// Only a null property becomes DBNull here.
							if((objVO.nome_grupo)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@nome_grupo",objVO.nome_grupo);
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@nome_grupo",DBNull.Value);
							}
							
							// fk_cod_grupo follows the same null test. PR_REL_GRUPO_PRODUTO takes
							// just these three filters and no company or client scope.
							if((objVO.fk_cod_grupo)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo",objVO.fk_cod_grupo);
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo",DBNull.Value);
							}	
							// Fill opens and closes the connection itself, so there is no explicit
							// Open call. The using blocks release the command and connection
							// afterwards.
							objDA.Fill(dsObj);							
						}
					}
				}						
			}
			catch(Exception ex)
			{
				throw(ex);
			}			
			// The DataSet is returned with whatever tables Fill produced. An exception inside Fill
			// leaves the method through the catch, and no partial DataSet is returned.
			return dsObj;
		}

		/// <summary>
		/// Maps a DataSet row, for example from ListaProduto, to a Produto. Unlike the reader
		/// version, it does not read perc_comissao_gerente, the PIS/COFINS fields or the profit
		/// margins, and it reads saldo_produto_disponivel and dsc_kit, which the reader version
		/// does not.
		/// </summary>
		public Produto PopulateObjectRow(DataRow dr)
		{
			Produto obj=new Produto();				 
			// A DataRow indexer throws when the column name is not in the table. Every column read
			// here outside a try block must therefore be in the DataTable, while a present column
			// holding DBNull is handled by the UtilitarioDBNull helper.
			obj.cod_produto=UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            obj.nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]);
			obj.nome_tecnico=UtilitarioDBNull.Instance.DBNullString(dr["nome_tecnico"]);
			obj.tipo_produto=UtilitarioDBNull.Instance.DBNullString(dr["tipo_produto"]);
			obj.fk_cod_unidade=UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade"]);
			obj.fk_cod_grupo=UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_grupo"]);
			// Dates use DBNullDateTime, counts and amounts use DBNullDouble, and seq_cod_produto
			// uses DBNullInt. Match the helper to the property's type when adding a column.
			obj.data_validade=UtilitarioDBNull.Instance.DBNullDateTime(dr["data_validade"]);
			obj.est_minimo=UtilitarioDBNull.Instance.DBNullDouble(dr["est_minimo"]);
			obj.est_seguranca=UtilitarioDBNull.Instance.DBNullDouble(dr["est_seguranca"]);
			obj.local_estoque=UtilitarioDBNull.Instance.DBNullString(dr["local_estoque"]);
			obj.sub_local_estoque=UtilitarioDBNull.Instance.DBNullString(dr["sub_local_estoque"]);
			obj.local_gaveta=UtilitarioDBNull.Instance.DBNullString(dr["local_gaveta"]);
			obj.caminho_foto=UtilitarioDBNull.Instance.DBNullString(dr["caminho_foto"]);
			obj.dt_criacao=UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
			obj.dt_alteracao=UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
			obj.criado_por=UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
			obj.alterado_por=UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
			// seq_cod_produto uses DBNullInt, while the reader version reads fk_moeda_origem,
			// fk_adm_cli and fk_grupo_emp through DBNullInt1. Keep the helper a property already
			// uses so both mappings agree.
			obj.seq_cod_produto=UtilitarioDBNull.Instance.DBNullInt(dr["seq_cod_produto"]);
			obj.iva=UtilitarioDBNull.Instance.DBNullDouble(dr["iva"]);
			obj.ponto_compra=UtilitarioDBNull.Instance.DBNullDouble(dr["ponto_compra"]);
			obj.percent_comissao=UtilitarioDBNull.Instance.DBNullDouble(dr["percent_comissao"]);			
			obj.isento=UtilitarioDBNull.Instance.DBNullString(dr["isento"]);
			obj.percent_icms=UtilitarioDBNull.Instance.DBNullDouble(dr["percent_icms"]);
			obj.preco_venda=UtilitarioDBNull.Instance.DBNullDouble(dr["preco_venda"]);
			obj.preco_menor_venda=UtilitarioDBNull.Instance.DBNullDouble(dr["preco_menor_venda"]);
			obj.valor_produto_estoque=UtilitarioDBNull.Instance.DBNullDouble(dr["valor_produto_estoque"]);
			obj.vlr_unitario=UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_unitario"]);
			// saldo_produto_estoque and saldo_produto_reserva are read by both methods, but
			// saldo_produto_disponivel only here. A reader-built Produto leaves that property at
			// its default.
			obj.saldo_produto_estoque=UtilitarioDBNull.Instance.DBNullDouble(dr["saldo_produto_estoque"]);
			obj.saldo_produto_reserva=UtilitarioDBNull.Instance.DBNullDouble(dr["saldo_produto_reserva"]);
			obj.saldo_produto_disponivel=UtilitarioDBNull.Instance.DBNullDouble(dr["saldo_produto_disponivel"]);
			obj.isento_ipi=UtilitarioDBNull.Instance.DBNullString(dr["isento_ipi"]);
			obj.percent_ipi=UtilitarioDBNull.Instance.DBNullDouble(dr["percent_ipi"]);			
			obj.cod_barras=UtilitarioDBNull.Instance.DBNullString(dr["cod_barras"]);
			obj.sit_tributaria_ICMS=UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS"]);
			obj.sit_tributaria_IPI=UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_IPI"]);
            // cod_kit and dsc_kit must both be in the table. The reader version reads cod_kit but
            // not dsc_kit.
            obj.cod_kit = UtilitarioDBNull.Instance.DBNullString(dr["cod_kit"]);            
            obj.dsc_kit = UtilitarioDBNull.Instance.DBNullString(dr["dsc_kit"]);
            obj.ncm = UtilitarioDBNull.Instance.DBNullString(dr["ncm"]);
            obj.dsc_ncm = UtilitarioDBNull.Instance.DBNullString(dr["dsc_ncm"]);
            obj.peso_bruto = UtilitarioDBNull.Instance.DBNullDouble(dr["peso_bruto"]);
            obj.peso_liquido = UtilitarioDBNull.Instance.DBNullDouble(dr["peso_liquido"]);
            // fk_cod_unidade_tributaria is required in this method but optional in
            // PopulateObjectReader. A DataSet without that column fails here, while a reader
            // result without it still maps.
            obj.fk_cod_unidade_tributaria = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade_tributaria"]);

            // Each column read inside an empty try/catch is optional. If the row has no such
            // column, the property keeps its default and the row still loads. The same pattern is
            // used in PopulateObjectReader.
            try
            {
                // The catch catches anything, not just a missing column. A conversion failure
                // inside the helper is also swallowed, and cod_prod_anp keeps its default.
                obj.cod_prod_anp = UtilitarioDBNull.Instance.DBNullString(dr["cod_prod_anp"]);
            }
            catch { }
            try
            {
                obj.origem_merc = UtilitarioDBNull.Instance.DBNullString(dr["origem_merc"]);
            }
            catch { }

            // desativado and desativado_motivo are required on this path as well. Any DataSet
            // mapped here must carry both columns.
            obj.desativado = UtilitarioDBNull.Instance.DBNullString(dr["desativado"]);
            obj.desativado_motivo = UtilitarioDBNull.Instance.DBNullString(dr["desativado_motivo"]);

            // fator_conversao_unidade goes through DBNullDouble1, not DBNullDouble like the other
            // numeric columns. Keep the same helper in both populate methods so the two paths
            // convert the value the same way.
            try
            {
                // Like the two optional columns above, a table without fator_conversao_unidade
                // leaves the property unchanged.
                obj.fator_conversao_unidade = UtilitarioDBNull.Instance.DBNullDouble1(dr["fator_conversao_unidade"]);
            }
            catch { }

			// The Produto is returned with only the mapped properties set. Fields this method does
			// not read, such as the PIS/COFINS values, keep their defaults.
			return obj;
		}

		/// <summary>
		/// Maps one reader row to a Produto. It reads more columns than PopulateObjectRow
		/// (PIS/COFINS, profit margins, manufacturer and ANP data, among others), and columns
		/// outside a try block are required.
		/// </summary>
		private Produto PopulateObjectReader(NullableDataReader dr)
		{
			Produto obj=new Produto();
			// Every column read outside a try block in this method must be in each result set
			// mapped here. That covers PR_PRODUTO_LISTA and PR_PRODUTO_ULTIMO_CADASTRADO_LISTA.
			obj.cod_produto=UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
			obj.nome_grupo=UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]);
			obj.nome_tecnico=UtilitarioDBNull.Instance.DBNullString(dr["nome_tecnico"]);
			obj.tipo_produto=UtilitarioDBNull.Instance.DBNullString(dr["tipo_produto"]);
			obj.fk_cod_unidade=UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade"]);
			obj.fk_cod_grupo=UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_grupo"]);
			obj.data_validade=UtilitarioDBNull.Instance.DBNullDateTime(dr["data_validade"]);
			obj.est_minimo=UtilitarioDBNull.Instance.DBNullDouble(dr["est_minimo"]);
			obj.est_seguranca=UtilitarioDBNull.Instance.DBNullDouble(dr["est_seguranca"]);
			obj.local_estoque=UtilitarioDBNull.Instance.DBNullString(dr["local_estoque"]);
			obj.sub_local_estoque=UtilitarioDBNull.Instance.DBNullString(dr["sub_local_estoque"]);
			obj.local_gaveta=UtilitarioDBNull.Instance.DBNullString(dr["local_gaveta"]);
			obj.caminho_foto=UtilitarioDBNull.Instance.DBNullString(dr["caminho_foto"]);
			obj.dt_criacao=UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
			obj.dt_alteracao=UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
			obj.criado_por=UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
			obj.alterado_por=UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
			obj.seq_cod_produto=UtilitarioDBNull.Instance.DBNullInt(dr["seq_cod_produto"]);
			obj.iva=UtilitarioDBNull.Instance.DBNullDouble(dr["iva"]);
			obj.ponto_compra=UtilitarioDBNull.Instance.DBNullDouble(dr["ponto_compra"]);
			obj.percent_comissao=UtilitarioDBNull.Instance.DBNullDouble(dr["percent_comissao"]);
			// perc_comissao_gerente is required here and is saved through slot 37 of
			// SalvarProduto. PopulateObjectRow does not read it.
			obj.perc_comissao_gerente=UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao_gerente"]);
			obj.isento=UtilitarioDBNull.Instance.DBNullString(dr["isento"]);
			obj.percent_icms=UtilitarioDBNull.Instance.DBNullDouble(dr["percent_icms"]);
			obj.preco_venda=UtilitarioDBNull.Instance.DBNullDouble(dr["preco_venda"]);
			obj.preco_menor_venda=UtilitarioDBNull.Instance.DBNullDouble(dr["preco_menor_venda"]);
			obj.valor_produto_estoque=UtilitarioDBNull.Instance.DBNullDouble(dr["valor_produto_estoque"]);
			obj.vlr_unitario=UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_unitario"]);
            obj.saldo_produto_estoque = UtilitarioDBNull.Instance.DBNullDouble(dr["saldo_produto_estoque"]);
            obj.saldo_produto_reserva = UtilitarioDBNull.Instance.DBNullDouble(dr["saldo_produto_reserva"]);
			// isento_ipi, percent_ipi and the two tax situation codes are read by both populate
			// methods. A change to their columns affects both paths.
			obj.isento_ipi=UtilitarioDBNull.Instance.DBNullString(dr["isento_ipi"]);
			obj.percent_ipi=UtilitarioDBNull.Instance.DBNullDouble(dr["percent_ipi"]);			
			obj.cod_barras=UtilitarioDBNull.Instance.DBNullString(dr["cod_barras"]);
			obj.sit_tributaria_ICMS=UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS"]);
			obj.sit_tributaria_IPI=UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_IPI"]);
            obj.cod_kit = UtilitarioDBNull.Instance.DBNullString(dr["cod_kit"]);
            obj.ncm = UtilitarioDBNull.Instance.DBNullString(dr["ncm"]);
            obj.dsc_ncm = UtilitarioDBNull.Instance.DBNullString(dr["dsc_ncm"]);
			// The columns are named in lowercase (sit_tributaria_pis, sit_tributaria_cofins),
			// while the properties and save parameters use Pis and Cofins. A lookup that is
			// case-sensitive would need the lowercase names.
			obj.sit_tributaria_Pis=UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_pis"]);
			obj.sit_tributaria_Cofins=UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_cofins"]);
			obj.percent_pis=UtilitarioDBNull.Instance.DBNullDouble(dr["percent_pis"]);
			obj.percent_cofins=UtilitarioDBNull.Instance.DBNullDouble(dr["percent_cofins"]);
            obj.peso_bruto = UtilitarioDBNull.Instance.DBNullDouble(dr["peso_bruto"]);
            obj.peso_liquido = UtilitarioDBNull.Instance.DBNullDouble(dr["peso_liquido"]);
            // caminho_diretorio is required on the reader path and is written back through slot 59
            // of SalvarProduto.
            obj.caminho_diretorio = UtilitarioDBNull.Instance.DBNullString(dr["caminho_diretorio"]);
            // From here on, almost every column is optional, so PopulateObjectReader can serve
            // both PR_PRODUTO_LISTA and PR_PRODUTO_ULTIMO_CADASTRADO_LISTA even when they return
            // different column sets.
            try
            {
                // perc_red_bc is optional when read but always sent on save, as slot 38. A result
                // set without it still loads, and the product then saves the property's default.
                obj.perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]);
            }
            catch { }
            try
            {
                obj.nome_grupo_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo_produto"]);
            }
            catch { }
            try
            {
                obj.especific_tecnica = UtilitarioDBNull.Instance.DBNullString(dr["especific_tecnica"]);
            }
            catch { }
            try
            {
                obj.fk_cod_pais_fabr = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_pais_fabr"]);
            }
            catch { }
            try
            {
                obj.nome_pais_fabr = UtilitarioDBNull.Instance.DBNullString(dr["nome_pais_fabr"]);
            }
            catch { }
            try
            {
                obj.dados_fabricante = UtilitarioDBNull.Instance.DBNullString(dr["dados_fabricante"]);
            }
            catch { }
            try
            {
                // fk_moeda_origem goes through DBNullInt1 rather than DBNullInt. The same helper
                // is used for fk_adm_cli and fk_grupo_emp further down.
                obj.fk_moeda_origem = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_moeda_origem"]);
            }
            catch { }
            try
            {
                obj.preco_moeda_orig = UtilitarioDBNull.Instance.DBNullDouble(dr["preco_moeda_orig"]);
            }
            catch { }
            try
            {
                // The three profit margins are each read in their own try. Any one can be missing
                // without affecting the others.
                obj.perc_lucro_min = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_lucro_min"]);
            }
            catch { }
            try
            {
                obj.perc_lucro_med = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_lucro_med"]);
            }
            catch { }
            try
            {
                obj.perc_lucro_max = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_lucro_max"]);
            }
            catch { }
            try
            {
                obj.cod_prod_anp = UtilitarioDBNull.Instance.DBNullString(dr["cod_prod_anp"]);
            }
            catch { }
            try
            {
                obj.origem_merc = UtilitarioDBNull.Instance.DBNullString(dr["origem_merc"]);
            }
            catch { }

            // desativado, desativado_motivo and fk_adm_cli are read without a try, so every
            // procedure whose rows pass through this method must return these columns or the read
            // fails.
            obj.desativado = UtilitarioDBNull.Instance.DBNullString(dr["desativado"]);
            obj.desativado_motivo = UtilitarioDBNull.Instance.DBNullString(dr["desativado_motivo"]);
            // fk_adm_cli is required and read through DBNullInt1. ExcluirProduto and
            // JaExisteProdutoCadastrado use the same property to scope by client.
            obj.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);

            try
            {
                obj.cest = UtilitarioDBNull.Instance.DBNullString(dr["cest"]);

            }
            catch { }
            try
            {
                // vlr_pauta, pRedBCST and the perc_g* fields use DBNullDouble1, like
                // fator_conversao_unidade. The older numeric columns above use DBNullDouble.
                obj.vlr_pauta = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_pauta"]);

            }
            catch { }
            try
            {
                obj.pRedBCST = UtilitarioDBNull.Instance.DBNullDouble1(dr["pRedBCST"]);

            }
            catch { }            
            try
            {
                // fk_grupo_emp is optional here, unlike fk_adm_cli. A result set that omits it
                // leaves the company group at its default.
                obj.fk_grupo_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_grupo_emp"]);

            }
            catch { }
            try
            {
                obj.nome_prod_anp = UtilitarioDBNull.Instance.DBNullString(dr["nome_prod_anp"]);

            }
            catch { }

            try
            {
                obj.perc_glp = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_glp"]);

            }
            catch { }
            try
            {
                obj.perc_gnn = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_gnn"]);

            }
            catch { }
            try
            {
                obj.perc_gni = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_gni"]);

            }
            catch { }
            try
            {
                obj.vlr_partida = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_partida"]);

            }
            catch { }
            try
            {
                obj.escala_relevante = UtilitarioDBNull.Instance.DBNullString(dr["escala_relevante"]);

            }
            catch { }
            try
            {
                obj.cnpj_fabricante = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_fabricante"]);

            }
            catch { }
            try
            {
                obj.codigo_beneficio_fiscal = UtilitarioDBNull.Instance.DBNullString(dr["codigo_beneficio_fiscal"]);

            }
            catch { }
            try
            {
                // This column is optional here but required in PopulateObjectRow. Keep that
                // difference in mind before changing either method.
                obj.fk_cod_unidade_tributaria = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade_tributaria"]);
            }
            catch { }
            try
            {
                obj.fator_conversao_unidade = UtilitarioDBNull.Instance.DBNullDouble1(dr["fator_conversao_unidade"]);
            }
            catch { }

			// The returned Produto has a default for every optional column that was absent or
			// failed to convert, with no sign of which ones.
			return obj;
		}

		/// <summary>
		/// Inserts or updates a product through PR_PRODUTO_SALVAR and returns the first column of
		/// the first row as a string, or null when the procedure returns nothing.
		/// </summary>
		public string SalvarProduto(Produto objVO)
		{
			try
			{	
				// There are exactly 70 slots, numbered 0 to 69. Adding a field means raising the
				// size and appending a slot, or the array keeps a null entry or the write
				// overflows its bounds.
				objSqlParameter=new SqlParameter[70];
				// Every value is taken from the Produto as it stands, including nulls. Slot order
				// only has to match the array indexes, because the procedure receives parameters
				// by name.
				objSqlParameter[0]=new SqlParameter("@cod_produto",SqlDbType.VarChar);
				objSqlParameter[0].Value=objVO.cod_produto;
                objSqlParameter[1] = new SqlParameter("@nome_grupo", SqlDbType.VarChar);
				objSqlParameter[1].Value=objVO.nome_grupo;
				objSqlParameter[2]=new SqlParameter("@nome_tecnico",SqlDbType.VarChar);
				objSqlParameter[2].Value=objVO.nome_tecnico;
				objSqlParameter[3]=new SqlParameter("@tipo_produto",SqlDbType.VarChar);
				objSqlParameter[3].Value=objVO.tipo_produto;
				objSqlParameter[4]=new SqlParameter("@fk_cod_unidade",SqlDbType.VarChar);
				objSqlParameter[4].Value=objVO.fk_cod_unidade;
				objSqlParameter[5]=new SqlParameter("@fk_cod_grupo",SqlDbType.VarChar);
				objSqlParameter[5].Value=objVO.fk_cod_grupo;
				// data_validade is sent as a DateTime. If the property holds its default rather
				// than a real date, that default is what the procedure receives.
				objSqlParameter[6]=new SqlParameter("@data_validade",SqlDbType.DateTime);
				objSqlParameter[6].Value=objVO.data_validade;
				// Quantities, prices and percentages are declared Decimal with no Precision or
				// Scale set. Rounding of the values is left to the provider and the procedure's
				// own parameter definitions.
				objSqlParameter[7]=new SqlParameter("@est_minimo",SqlDbType.Decimal);
				objSqlParameter[7].Value=objVO.est_minimo;
				objSqlParameter[8]=new SqlParameter("@est_seguranca",SqlDbType.Decimal);
				objSqlParameter[8].Value=objVO.est_seguranca;
				objSqlParameter[9]=new SqlParameter("@local_estoque",SqlDbType.VarChar);
				objSqlParameter[9].Value=objVO.local_estoque;
				objSqlParameter[10]=new SqlParameter("@sub_local_estoque",SqlDbType.VarChar);
				objSqlParameter[10].Value=objVO.sub_local_estoque;
				// criado_por and alterado_por are both sent on every call. Which one the procedure
				// stores depends on flag_inclusao in slot 18.
				objSqlParameter[11]=new SqlParameter("@local_gaveta",SqlDbType.VarChar);
				objSqlParameter[11].Value=objVO.local_gaveta;
				objSqlParameter[12]=new SqlParameter("@caminho_foto",SqlDbType.VarChar);
				objSqlParameter[12].Value=objVO.caminho_foto;
				objSqlParameter[13]=new SqlParameter("@criado_por",SqlDbType.VarChar);
				objSqlParameter[13].Value=objVO.criado_por;
				objSqlParameter[14]=new SqlParameter("@alterado_por",SqlDbType.VarChar);
				objSqlParameter[14].Value=objVO.alterado_por;
				// seq_cod_produto is sent with the row's key, together with cod_produto, for the
				// procedure to identify the product on update.
				objSqlParameter[15]=new SqlParameter("@seq_cod_produto",SqlDbType.Int);
				objSqlParameter[15].Value=objVO.seq_cod_produto;
				objSqlParameter[16]=new SqlParameter("@iva",SqlDbType.Decimal);
				objSqlParameter[16].Value=objVO.iva;
				objSqlParameter[17]=new SqlParameter("@ponto_compra",SqlDbType.Decimal);
				objSqlParameter[17].Value=objVO.ponto_compra;
				// flag_inclusao travels with the product and is passed straight to the procedure,
				// which uses it to decide between insert and update.
				objSqlParameter[18]=new SqlParameter("@flag_inclusao",SqlDbType.Char);
				objSqlParameter[18].Value=objVO.flag_inclusao;
				objSqlParameter[19]=new SqlParameter("@percent_comissao",SqlDbType.Decimal);
				objSqlParameter[19].Value=objVO.percent_comissao;			
				// The yes/no style flags (isento, isento_ipi) and the tax situation codes are
				// declared Char.
				objSqlParameter[20]=new SqlParameter("@isento",SqlDbType.Char);
				objSqlParameter[20].Value=objVO.isento;
				objSqlParameter[21]=new SqlParameter("@percent_icms",SqlDbType.Decimal);
				objSqlParameter[21].Value=objVO.percent_icms;
				objSqlParameter[22]=new SqlParameter("@preco_venda",SqlDbType.Decimal);
				objSqlParameter[22].Value=objVO.preco_venda;
				objSqlParameter[23]=new SqlParameter("@preco_menor_venda",SqlDbType.Decimal);
				objSqlParameter[23].Value=objVO.preco_menor_venda;
				objSqlParameter[24]=new SqlParameter("@isento_ipi",SqlDbType.Char);
				objSqlParameter[24].Value=objVO.isento_ipi;
				objSqlParameter[25]=new SqlParameter("@percent_ipi",SqlDbType.Decimal);
				objSqlParameter[25].Value=objVO.percent_ipi;				
				objSqlParameter[26]=new SqlParameter("@cod_barras",SqlDbType.VarChar);
				objSqlParameter[26].Value=objVO.cod_barras;
				objSqlParameter[27]=new SqlParameter("@sit_tributaria_ICMS",SqlDbType.Char);
				objSqlParameter[27].Value=objVO.sit_tributaria_ICMS;
				objSqlParameter[28]=new SqlParameter("@sit_tributaria_IPI",SqlDbType.Char);
				objSqlParameter[28].Value=objVO.sit_tributaria_IPI;
				
                // ncm is sent as Char here, while the list filters send it as VarChar. With a
                // fixed-length type the server pads the value to the declared length.
                objSqlParameter[29] = new SqlParameter("@ncm", SqlDbType.Char);
				objSqlParameter[29].Value=objVO.ncm;
                // fk_cod_emp here, and fk_adm_cli and fk_grupo_emp in slots 56 and 58, place the
                // saved product in a company, client and company group.
                objSqlParameter[30] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
				objSqlParameter[30].Value=objVO.fk_cod_emp;
				objSqlParameter[31]=new SqlParameter("@sit_tributaria_Pis",SqlDbType.Char);
				objSqlParameter[31].Value=objVO.sit_tributaria_Pis;
				objSqlParameter[32]=new SqlParameter("@sit_tributaria_Cofins",SqlDbType.Char);
				objSqlParameter[32].Value=objVO.sit_tributaria_Cofins;
				objSqlParameter[33]=new SqlParameter("@percent_pis",SqlDbType.Decimal);
				objSqlParameter[33].Value=objVO.percent_pis;
				objSqlParameter[34]=new SqlParameter("@percent_cofins",SqlDbType.Decimal);
				objSqlParameter[34].Value=objVO.percent_cofins;
                objSqlParameter[35] = new SqlParameter("@peso_bruto", SqlDbType.Decimal);
                objSqlParameter[35].Value = objVO.peso_bruto;
                objSqlParameter[36] = new SqlParameter("@peso_liquido", SqlDbType.Decimal);
                objSqlParameter[36].Value = objVO.peso_liquido;
                objSqlParameter[37] = new SqlParameter("@perc_comissao_gerente", SqlDbType.Decimal);
                objSqlParameter[37].Value = objVO.perc_comissao_gerente;

                objSqlParameter[38] = new SqlParameter("@perc_red_bc", SqlDbType.Decimal);
                objSqlParameter[38].Value = objVO.perc_red_bc;
				
                // relacao_prod_filho and relacao_qtde are strings, so each list of child products
                // and quantities travels as one text value for the procedure to split.
                objSqlParameter[39] = new SqlParameter("@relacao_prod_filho", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacao_prod_filho;
                objSqlParameter[40] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.relacao_qtde;

                objSqlParameter[41] = new SqlParameter("@especific_tecnica", SqlDbType.VarChar);
                objSqlParameter[41].Value = objVO.especific_tecnica;
                // fk_cod_pais_fabr, cod_prod_anp and origem_merc are declared Char on save.
                // origem_merc is sent as VarChar by ListProduto.
                objSqlParameter[42] = new SqlParameter("@fk_cod_pais_fabr", SqlDbType.Char);
                objSqlParameter[42].Value = objVO.fk_cod_pais_fabr;
                objSqlParameter[43] = new SqlParameter("@dados_fabricante", SqlDbType.VarChar);
                objSqlParameter[43].Value = objVO.dados_fabricante;
                // fk_moeda_origem is the only integer among the manufacturer and currency fields.
                // The rest are text or Decimal.
                objSqlParameter[44] = new SqlParameter("@fk_moeda_origem", SqlDbType.Int);
                objSqlParameter[44].Value = objVO.fk_moeda_origem;
                objSqlParameter[45] = new SqlParameter("@preco_moeda_orig", SqlDbType.Decimal);
                objSqlParameter[45].Value = objVO.preco_moeda_orig;
                objSqlParameter[46] = new SqlParameter("@perc_lucro_min", SqlDbType.Decimal);
                objSqlParameter[46].Value = objVO.perc_lucro_min;
                objSqlParameter[47] = new SqlParameter("@perc_lucro_med", SqlDbType.Decimal);
                objSqlParameter[47].Value = objVO.perc_lucro_med;
                objSqlParameter[48] = new SqlParameter("@perc_lucro_max", SqlDbType.Decimal);
                objSqlParameter[48].Value = objVO.perc_lucro_max;
                objSqlParameter[49] = new SqlParameter("@cod_prod_anp", SqlDbType.Char);
                objSqlParameter[49].Value = objVO.cod_prod_anp;
                objSqlParameter[50] = new SqlParameter("@origem_merc", SqlDbType.Char);
                objSqlParameter[50].Value = objVO.origem_merc;

                // desativado and desativado_motivo are saved together with the rest of the
                // product. DesativarOuAtivarProdutosDoGrupo writes the same two columns for a
                // whole group without a procedure.
                objSqlParameter[51] = new SqlParameter("@desativado", SqlDbType.VarChar);
                objSqlParameter[51].Value = objVO.desativado;
                objSqlParameter[52] = new SqlParameter("@desativado_motivo", SqlDbType.VarChar);
                objSqlParameter[52].Value = objVO.desativado_motivo;

                // cest is VarChar on save and in ListProduto. ListaProduto sends DBNull for an
                // empty cest, so a saved '' and a missing cest read back differently there.
                objSqlParameter[53] = new SqlParameter("@cest", SqlDbType.VarChar);
                objSqlParameter[53].Value = objVO.cest;
                objSqlParameter[54] = new SqlParameter("@vlr_pauta", SqlDbType.Decimal);
                objSqlParameter[54].Value = objVO.vlr_pauta;
                objSqlParameter[55] = new SqlParameter("@pRedBCST", SqlDbType.Decimal);
                objSqlParameter[55].Value = objVO.pRedBCST;
               
                objSqlParameter[56] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[56].Value = objVO.fk_adm_cli;

                // gerar_codigo_produto is passed to the procedure, which decides from it whether
                // to produce the product code itself.
                objSqlParameter[57] = new SqlParameter("@gerar_codigo_produto", SqlDbType.Char);
                objSqlParameter[57].Value = objVO.gerar_codigo_produto;
                objSqlParameter[58] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[58].Value = objVO.fk_grupo_emp;
                // caminho_diretorio is saved here and read as a required column by
                // PopulateObjectReader, so it round-trips through the reader path.
                objSqlParameter[59] = new SqlParameter("@caminho_diretorio", SqlDbType.VarChar);
                objSqlParameter[59].Value = objVO.caminho_diretorio;
                objSqlParameter[60] = new SqlParameter("@nome_prod_anp", SqlDbType.VarChar);
                objSqlParameter[60].Value = objVO.nome_prod_anp;

                // The perc_g* values and vlr_partida are saved as Decimal and read back through
                // DBNullDouble1.
                objSqlParameter[61] = new SqlParameter("@perc_glp", SqlDbType.Decimal);
                objSqlParameter[61].Value = objVO.perc_glp;
                objSqlParameter[62] = new SqlParameter("@perc_gnn", SqlDbType.Decimal);
                objSqlParameter[62].Value = objVO.perc_gnn;
                objSqlParameter[63] = new SqlParameter("@perc_gni", SqlDbType.Decimal);
                objSqlParameter[63].Value = objVO.perc_gni;
                objSqlParameter[64] = new SqlParameter("@vlr_partida", SqlDbType.Decimal);
                objSqlParameter[64].Value = objVO.vlr_partida;
                objSqlParameter[65] = new SqlParameter("@escala_relevante", SqlDbType.VarChar);
                objSqlParameter[65].Value = objVO.escala_relevante;
                objSqlParameter[66] = new SqlParameter("@cnpj_fabricante", SqlDbType.VarChar);
                objSqlParameter[66].Value = objVO.cnpj_fabricante;
                objSqlParameter[67] = new SqlParameter("@codigo_beneficio_fiscal", SqlDbType.VarChar);
                objSqlParameter[67].Value = objVO.codigo_beneficio_fiscal;

                // The last two slots close the array at index 69. A 71st parameter needs both a
                // larger array and slot 70.
                objSqlParameter[68] = new SqlParameter("@fk_cod_unidade_tributaria", SqlDbType.VarChar);
                objSqlParameter[68].Value = objVO.fk_cod_unidade_tributaria;
                objSqlParameter[69] = new SqlParameter("@fator_conversao_unidade", SqlDbType.Decimal);
                objSqlParameter[69].Value = objVO.fator_conversao_unidade;

				// ExecuteScalar returns only the first column of the first row. Its string form
				// becomes the method's result.
				object objResult=	DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(),"PR_PRODUTO_SALVAR", objSqlParameter);
				// For example, a scalar of 12 comes back as "12", and no row at all comes back as
				// null. If the helper passes a DBNull through, ToString turns it into an empty
				// string, not null.
				if(objResult!=null) return objResult.ToString();else return null;				
			}
			catch(Exception ex)
			{
				throw(ex);
			}
		}

		/// <summary>
		/// Deletes through PR_PRODUTO_EXCLUIR for the given code, fk_adm_cli and fk_grupo_emp, and
		/// returns the procedure's scalar as a string, or null.
		/// </summary>
		public string ExcluirProduto(Produto objVO)
		{
			try
			{	
				// Only the code, client and company group are sent. seq_cod_produto is not part of
				// the delete call.
				objSqlParameter=new SqlParameter[3];
				objSqlParameter[0]=new SqlParameter("@cod_produto",SqlDbType.VarChar);
				objSqlParameter[0].Value=objVO.cod_produto;
				objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
				objSqlParameter[1].Value=objVO.fk_adm_cli;
                objSqlParameter[2] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_grupo_emp;

				object objResult=	DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(),"PR_PRODUTO_EXCLUIR", objSqlParameter);
				// The string form of the procedure's first cell is returned unchanged. What that
				// value means, and whether rows were deleted, is decided by PR_PRODUTO_EXCLUIR.
				if(objResult!=null) return objResult.ToString();else return null;				
			}
			catch(Exception ex)
			{
				throw(ex);
			}
		}

        /// <summary>
        /// Sends lists of product codes and prices as text to PR_ATUALIZAR_PRECO_VENDA_SALVAR. It
        /// returns true whenever no exception occurs, and the scalar result is not read.
        /// </summary>
        public bool AtualizarValoresProduto(Produto objVO)
        {
            try
            {
                // All three lists are sent as VarChar text. For example, two products would travel
                // as two entries in each of relacao_cod_produto, relacao_vlr_menor and
                // relacao_vlr_venda, in the same order.
                objSqlParameter = new SqlParameter[3];
                // The relacao_* values are strings that hold several entries each. The procedure
                // relies on their positions matching, so entry n in each list refers to the same
                // product.
                objSqlParameter[0] = new SqlParameter("@relacao_cod_produto", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.relacao_cod_produto;
                objSqlParameter[1] = new SqlParameter("@relacao_vlr_menor", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.relacao_vlr_menor;
                objSqlParameter[2] = new SqlParameter("@relacao_vlr_venda", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_vlr_venda;
               
               
                object objResult = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ATUALIZAR_PRECO_VENDA_SALVAR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            // true is reached only when ExecuteScalar returned without throwing. It does not show
            // how many prices changed.
            return true;
        }

        /// <summary>
        /// Renames one product, identified by seq_cod_produto, through PR_PRODUTO_ALTERAR_NOME. It
        /// returns true unless the call throws.
        /// </summary>
        public bool AtualizarNomeProduto(Produto objVO)
        {
            try
            {
                // The key is seq_cod_produto, not cod_produto. The new name is taken from the
                // nome_grupo property.
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@seq_cod_produto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.seq_cod_produto;
                objSqlParameter[1]=new SqlParameter("@nome_grupo",SqlDbType.VarChar);
                objSqlParameter[1].Value=objVO.nome_grupo;            

                object objResult = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PRODUTO_ALTERAR_NOME", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            // As with the price update, true only means the call completed, not that a product
            // with that seq_cod_produto existed.
            return true;
        }

		/// <summary>
		/// Runs PR_PRODUTO_LISTA like ListProduto but returns a DataSet, building the parameters by
		/// name with AddWithValue and mapping nulls to DBNull.
		/// </summary>
		public DataSet ListaProduto(Produto objVO)
		{
			// Both this method and ListProduto send the same twenty parameter names to
			// PR_PRODUTO_LISTA. The differences lie in how each turns empty values into DBNull.
			DataSet dsObj=new DataSet();

			string strSqlConnect= DataConexao.Instance.StrConnectionString;
			try
			{
				using(SqlConnection objConnection=new SqlConnection(strSqlConnect))
				{
					using(SqlCommand objCommandSelect=new SqlCommand("PR_PRODUTO_LISTA",objConnection))
					{								
						objCommandSelect.CommandType=CommandType.StoredProcedure;
						using(SqlDataAdapter objDA= new SqlDataAdapter())
						{									
							objDA.SelectCommand=objCommandSelect;		
							
							if((objVO.cod_produto)!=null)						
							{
								// ToString on a string returns the same text. For non-string
								// properties such as fk_cod_emp and seq_cod_produto it produces
								// digits, which AddWithValue then sends as NVarChar.
								objDA.SelectCommand.Parameters.AddWithValue("@cod_produto",objVO.cod_produto.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_produto",DBNull.Value);
							}
							if((objVO.nome_grupo)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@nome_grupo",objVO.nome_grupo.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@nome_grupo",DBNull.Value);
							}
							if((objVO.nome_tecnico)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@nome_tecnico",objVO.nome_tecnico.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@nome_tecnico",DBNull.Value);
							}
							if((objVO.fk_cod_grupo)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo",objVO.fk_cod_grupo.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo",DBNull.Value);
							}
							if((objVO.local_estoque)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@local_estoque",objVO.local_estoque.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@local_estoque",DBNull.Value);
							}
							// fk_cod_emp uses zero as "no company". Zero is sent as DBNull, so the
							// procedure does not filter by company when the value is zero.
							if(objVO.fk_cod_emp!=0)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp",objVO.fk_cod_emp.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp",DBNull.Value);
							}

							if((objVO.lista_inf_estoque)!=null)						
							{
                                // lista_inf_estoque is sent as text, so the Char type that
                                // ListProduto declares is not used on this path.
                                objDA.SelectCommand.Parameters.AddWithValue("@lista_inf_estoque", objVO.lista_inf_estoque.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@lista_inf_estoque",DBNull.Value);
							}	
						
							if((objVO.cod_barras)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_barras",objVO.cod_barras.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_barras",DBNull.Value);
							}	
						
							// If seq_cod_produto is a non-nullable int, this test is always true
							// and the value is always sent, including zero.
							if((objVO.seq_cod_produto)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@seq_cod_produto",objVO.seq_cod_produto.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@seq_cod_produto",DBNull.Value);
							}

							// This filter uses fk_cod_kit, whereas ListProduto fills @fk_cod_kit
							// from cod_kit.
							if((objVO.fk_cod_kit)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_kit",objVO.fk_cod_kit.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_kit",DBNull.Value);
							}
							if((objVO.filtro_cod_parcial)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@filtro_cod_parcial",objVO.filtro_cod_parcial.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@filtro_cod_parcial",DBNull.Value);
							}

                            if ((objVO.desativado) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@desativado", objVO.desativado.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@desativado", DBNull.Value);
                            }
                            // consulta_simples, fk_adm_cli, fk_grupo_emp and fk_cod_cc are added
                            // without ToString, so AddWithValue infers their type from the
                            // property itself.
                            if ((objVO.consulta_simples) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@consulta_simples", objVO.consulta_simples);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@consulta_simples", DBNull.Value);
                            }
							// If fk_adm_cli and fk_grupo_emp are nullable, a missing value goes
							// out as DBNull. Otherwise the test always passes and the value, zero
							// included, is sent.
							if((objVO.fk_adm_cli)!=null)
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_adm_cli",objVO.fk_adm_cli);
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_adm_cli",DBNull.Value);
							}
                            if ((objVO.fk_grupo_emp) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", objVO.fk_grupo_emp);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", DBNull.Value);
                            }
                            if ((objVO.fk_cod_cc) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }
                            // fk_sub_cod_cc gets ToString while fk_cod_cc above does not. Both
                            // only reach DBNull when the property is null.
                            if ((objVO.fk_sub_cod_cc) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }
                            // For origem_merc, ncm and cest, an empty string also counts as absent
                            // and is sent as DBNull, unlike the earlier filters, which send '' as
                            // given.
                            if ((!string.IsNullOrEmpty(objVO.origem_merc)))
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@origem_merc", objVO.origem_merc.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@origem_merc", DBNull.Value);
                            }
                            if ((!string.IsNullOrEmpty(objVO.ncm)))
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@ncm", objVO.ncm.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@ncm", DBNull.Value);
                            }
                            if ((!string.IsNullOrEmpty(objVO.cest)))
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cest", objVO.cest.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cest", DBNull.Value);
                            }        
									
							// Fill returns whatever PR_PRODUTO_LISTA selects. Callers can pass the
							// rows to PopulateObjectRow, which needs the columns it reads outside
							// its try blocks.
							objDA.Fill(dsObj);							
						}
					}
				}						
			}
			catch(Exception ex)
			{
				throw(ex);
			}			
			return dsObj;
		}

		/// <summary>
		/// Report DataSet from PR_REL_PRODUTO. It accepts only the code, name, barcode, group and
		/// deactivation filters.
		/// </summary>
		public DataSet RelProduto(Produto objVO)
		{
			// The same DataSet pattern as ListaProduto applies, but values are added without
			// ToString, so each keeps the CLR type of its property.
			DataSet dsObj=new DataSet();

			string strSqlConnect= DataConexao.Instance.StrConnectionString;
			try
			{
				using(SqlConnection objConnection=new SqlConnection(strSqlConnect))
				{
					using(SqlCommand objCommandSelect=new SqlCommand("PR_REL_PRODUTO",objConnection))
					{								
						objCommandSelect.CommandType=CommandType.StoredProcedure;
						using(SqlDataAdapter objDA= new SqlDataAdapter())
						{									
							objDA.SelectCommand=objCommandSelect;		
							
							if((objVO.cod_produto)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_produto",objVO.cod_produto);
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_produto",DBNull.Value);
							}
							if((objVO.nome_grupo)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@nome_grupo",objVO.nome_grupo);
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@nome_grupo",DBNull.Value);
							}
							// cod_barras is the only filter here that ListaProdutoGrupo does not
							// take. It follows the same rule: null goes out as DBNull and "" is
							// sent as given.
							if((objVO.cod_barras)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_barras",objVO.cod_barras);
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_barras",DBNull.Value);
							}
							if((objVO.fk_cod_grupo)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo",objVO.fk_cod_grupo);
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo",DBNull.Value);
							}
                            if ((objVO.desativado) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@desativado", objVO.desativado);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@desativado", DBNull.Value);
                            }
											
							// The report DataSet comes straight from PR_REL_PRODUTO. This method
							// maps no rows to Produto.
							objDA.Fill(dsObj);							
						}
					}
				}						
			}
			catch(Exception ex)
			{
				throw(ex);
			}			
			return dsObj;
		}

		/// <summary>
		/// Kit listing from PR_PRODUTO_KIT_LISTA. flag_somente_kit is passed through so the
		/// procedure can limit the rows to kits.
		/// </summary>
		public DataSet ListaProdutoKit(Produto objVO)
		{
			DataSet dsObj=new DataSet();

			string strSqlConnect= DataConexao.Instance.StrConnectionString;
			try
			{
				using(SqlConnection objConnection=new SqlConnection(strSqlConnect))
				{
					using(SqlCommand objCommandSelect=new SqlCommand("PR_PRODUTO_KIT_LISTA",objConnection))
					{								
						objCommandSelect.CommandType=CommandType.StoredProcedure;
						using(SqlDataAdapter objDA= new SqlDataAdapter())
						{									
							objDA.SelectCommand=objCommandSelect;		
							
							if((objVO.cod_produto)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_produto",objVO.cod_produto.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_produto",DBNull.Value);
							}
							// This procedure filters by descricao and cod_kit, not by nome_grupo
							// and fk_cod_kit as PR_PRODUTO_LISTA does.
							if((objVO.descricao)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@descricao",objVO.descricao.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@descricao",DBNull.Value);
							}
							if((objVO.cod_kit)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_kit",objVO.cod_kit.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_kit",DBNull.Value);
							}
							if((objVO.cod_barras)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_barras",objVO.cod_barras.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@cod_barras",DBNull.Value);
							}
							// If fk_cod_emp is not nullable, this branch always runs, and zero is
							// sent as "0" rather than DBNull. This differs from ListaProduto.
							if((objVO.fk_cod_emp)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp",objVO.fk_cod_emp.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp",DBNull.Value);
							}
							// flag_somente_kit is sent as text when set and as DBNull otherwise.
							if((objVO.flag_somente_kit)!=null)						
							{
								objDA.SelectCommand.Parameters.AddWithValue("@flag_somente_kit",objVO.flag_somente_kit.ToString());
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@flag_somente_kit",DBNull.Value);
							}

                            if ((objVO.desativado) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@desativado", objVO.desativado.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@desativado", DBNull.Value);
                            }
                            if ((objVO.consulta_simples) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@consulta_simples", objVO.consulta_simples);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@consulta_simples", DBNull.Value);
                            }
							if((objVO.fk_adm_cli)!=null)
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_adm_cli",objVO.fk_adm_cli);
							}
							else
							{
								objDA.SelectCommand.Parameters.AddWithValue("@fk_adm_cli",DBNull.Value);
							}
                            if ((objVO.fk_grupo_emp) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", objVO.fk_grupo_emp);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", DBNull.Value);
                            }
                            // fk_cod_grupo is added last. The position does not matter, because
                            // parameters bind by name.
                            if ((objVO.fk_cod_grupo) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);
                            }
                                                            
							// The kit rows go into the DataSet unchanged. Nothing here checks
							// which columns the procedure returns.
							objDA.Fill(dsObj);							
						}
					}
				}						
			}
			catch(Exception ex)
			{
				throw(ex);
			}			
			return dsObj;
		}

        /// <summary>
        /// Purchase suggestion list from PR_PRODUTO_SUGESTAO_COMPRA_LISTA. It takes the same
        /// filters as the kit list, without consulta_simples, the client, company group or product
        /// group.
        /// </summary>
        public DataSet ListaProdutoSugestaoCompraLista(Produto objVO)
        {
            // Same pattern as ListaProdutoKit. Apart from the procedure name, the only change is
            // the missing scope parameters.
            DataSet dsObj = new DataSet();

            string strSqlConnect = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection objConnection = new SqlConnection(strSqlConnect))
                {
                    using (SqlCommand objCommandSelect = new SqlCommand("PR_PRODUTO_SUGESTAO_COMPRA_LISTA", objConnection))
                    {
                        objCommandSelect.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter objDA = new SqlDataAdapter())
                        {
                            objDA.SelectCommand = objCommandSelect;

                            if ((objVO.cod_produto) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cod_produto", objVO.cod_produto.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cod_produto", DBNull.Value);
                            }
                            if ((objVO.descricao) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@descricao", objVO.descricao.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@descricao", DBNull.Value);
                            }
                            if ((objVO.cod_kit) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cod_kit", objVO.cod_kit.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cod_kit", DBNull.Value);
                            }
                            if ((objVO.cod_barras) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cod_barras", objVO.cod_barras.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cod_barras", DBNull.Value);
                            }
                            // As in the kit list, a non-nullable fk_cod_emp is always sent, so 0
                            // reaches the procedure as "0", not DBNull.
                            if ((objVO.fk_cod_emp) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if ((objVO.flag_somente_kit) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@flag_somente_kit", objVO.flag_somente_kit.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@flag_somente_kit", DBNull.Value);
                            }

                            if ((objVO.desativado) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@desativado", objVO.desativado.ToString());
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@desativado", DBNull.Value);
                            }

                            // Fill leaves an empty table or no table when nothing matches. Callers
                            // check the DataSet contents, not null.
                            objDA.Fill(dsObj);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return dsObj;
        }           

		/// <summary>
		/// Checks whether a product code already exists for the given fk_adm_cli and fk_grupo_emp.
		/// </summary>
		public bool JaExisteProdutoCadastrado(Produto objVO)
		{
			List<Produto> obj= new List<Produto>();
			try
			{	
				// The lookup is by code within one client and company group. The same code under
				// another client or group does not count as existing.
				objSqlParameter=new SqlParameter[3];
				objSqlParameter[0]=new SqlParameter("@cod_produto",SqlDbType.VarChar);
				objSqlParameter[0].Value=objVO.cod_produto;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;
                objSqlParameter[2] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_grupo_emp;
							
				// For example, a scalar of 0 gives "0" and false, while 1 gives "1" and true.
				object objResult=DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(),"PR_EXISTE_PRODUTO_CADASTRADO", objSqlParameter);
				// Only the text "0" means the product does not exist; any other value means it
				// does. The scalar must not be null here, because ToString would then throw.
				if(objResult.ToString()=="0") return false;else return true;
						
			}
			catch(Exception ex)
			{
				throw(ex);
			}
		}

        /// <summary>
        /// Stock location report from PR_REL_LOCAL_ESTOQUE. It adds invoice, receipt, purchase
        /// order, order and quote filters to the product filters.
        /// </summary>
        public DataSet RelLocalEstoque(Produto objVO)
        {
            // Like the other report methods, this one opens its own connection and fills a fresh
            // DataSet.
            DataSet dsObj = new DataSet();

            string strSqlConnect = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection objConnection = new SqlConnection(strSqlConnect))
                {
                    using (SqlCommand objCommandSelect = new SqlCommand("PR_REL_LOCAL_ESTOQUE", objConnection))
                    {
                        objCommandSelect.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter objDA = new SqlDataAdapter())
                        {
                            objDA.SelectCommand = objCommandSelect;

                            if ((objVO.fk_cod_emp) != null)
                            {
                                // fk_cod_emp is added without ToString, so AddWithValue infers an
                                // integer type from the property, unlike the text sent by
                                // ListaProduto and ListaProdutoKit.
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if ((objVO.cod_produto) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cod_produto", objVO.cod_produto);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cod_produto", DBNull.Value);
                            }
                            if ((objVO.nome_grupo) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@nome_grupo", objVO.nome_grupo);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@nome_grupo", DBNull.Value);
                            }
                            if ((objVO.fk_cod_grupo) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);
                            }
                            // nf_recebida, cod_cupom and nf each narrow the report to movements
                            // from one received invoice, receipt or issued invoice when set.
                            if ((objVO.nf_recebida) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@nf_recebida", objVO.nf_recebida);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@nf_recebida", DBNull.Value);
                            }
                            if ((objVO.cod_cupom) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cod_cupom", objVO.cod_cupom);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@cod_cupom", DBNull.Value);
                            }

                            if ((objVO.nf) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@nf", objVO.nf);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@nf", DBNull.Value);
                            }
                            // seq_pedido_compra, fk_cod_pedido and fk_cod_orcamento add the
                            // purchase order, order and quote filters. Each is DBNull when the
                            // property is null.
                            if ((objVO.seq_pedido_compra) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@seq_pedido_compra", objVO.seq_pedido_compra);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@seq_pedido_compra", DBNull.Value);
                            }
                            if ((objVO.local_estoque) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@local_estoque", objVO.local_estoque);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@local_estoque", DBNull.Value);
                            }
                            if ((objVO.fk_cod_pedido) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_pedido", objVO.fk_cod_pedido);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_pedido", DBNull.Value);
                            }
                            if ((objVO.fk_cod_orcamento) != null)
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_orcamento", objVO.fk_cod_orcamento);
                            }
                            else
                            {
                                objDA.SelectCommand.Parameters.AddWithValue("@fk_cod_orcamento", DBNull.Value);
                            }                           

                            // The DataSet holds the rows from PR_REL_LOCAL_ESTOQUE unchanged. No
                            // mapping to Produto happens here.
                            objDA.Fill(dsObj);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return dsObj;
        }

        /// <summary>
        /// Copies the tax settings from the origin company to the destination company with
        /// PR_PRODUTO_TRIBUTACAO_COPIA. It returns true when no exception is thrown.
        /// </summary>
        public bool CopiarTributacaoProduto(int iCodEmpOrigem,int iCodEmpDestino)
        {
            try
            {
                // The company codes come from the arguments, not from a Produto. Swapping them
                // copies in the opposite direction, because the procedure receives them by these
                // names.
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp_origem", SqlDbType.Int);
                objSqlParameter[0].Value = iCodEmpOrigem;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp_destino", SqlDbType.Int);
                objSqlParameter[1].Value = iCodEmpDestino;
               
                object objResult = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PRODUTO_TRIBUTACAO_COPIA", objSqlParameter);
              
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            // true only means the procedure ran without an exception. How many products it copied
            // is not reported.
            return true;
        }

        /// <summary>
        /// Lists products from PR_PRODUTO_ULTIMO_CADASTRADO_LISTA for one company, client and
        /// company group, using the same reader mapping as ListProduto.
        /// </summary>
        public List<Produto> ListProdutoCopiaTributacao(Produto objVO)
        {
            List<Produto> obj = new List<Produto>();
            try
            {
                // Only the scope is sent: company, client and company group. The procedure decides
                // which products count as the latest registered.
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;
                objSqlParameter[2] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_grupo_emp;
               

                // The rows go through PopulateObjectReader, so they must include the required
                // columns read there, such as desativado and fk_adm_cli.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PRODUTO_ULTIMO_CADASTRADO_LISTA", objSqlParameter);
                // Rows are mapped one by one as they are read, so a required column missing from
                // this procedure's result fails on the first row.
                while (dr.Read())
                {
                    obj.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                // The reader is closed in finally so the connection is released even if mapping a
                // row throws.
                dr.Close();
                dr.Dispose();
            }
            // The list is returned after the reader is closed. With no rows it is empty, not null.
            return obj;
        }

        /// <summary>
        /// Sets desativado and desativado_motivo on every product of one group with a single text
        /// UPDATE rather than a stored procedure. It returns true once the statement has been sent
        /// and false on any exception; the exception itself is not passed on.
        /// </summary>
        public bool DesativarOuAtivarProdutosDoGrupo(string fk_cod_grupo,string desativado,string desativado_motivo)
        {
            // strSql is plain text, but every value in it is bound as a parameter, so the group
            // code and flags never become part of the SQL text.
            string strSql;

            try
            {
                // The database and schema are named in full here, so this statement targets
                // [DrasaZa].[dbo] whatever the connection's default database is.
                strSql = "Update [DrasaZa].[dbo].[produto] set desativado = @desativado, desativado_motivo = @desativado_motivo where fk_cod_grupo = @fk_cod_grupo";

                // All three values are declared VarChar, matching the string arguments. No length
                // is set, so it comes from each value.
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@desativado", SqlDbType.VarChar);
                // A null argument is sent as an empty string, not as DB NULL, so the column is set
                // to '' in that case.
                objSqlParameter[0].Value = desativado ?? string.Empty;
                objSqlParameter[1] = new SqlParameter("@desativado_motivo", SqlDbType.VarChar);
                objSqlParameter[1].Value = desativado_motivo ?? string.Empty;
                objSqlParameter[2] = new SqlParameter("@fk_cod_grupo", SqlDbType.VarChar);
                // A null group is also sent as an empty string, so the WHERE clause then matches
                // only products whose fk_cod_grupo is exactly ''.
                objSqlParameter[2].Value = fk_cod_grupo ?? string.Empty;

                // The statement runs through the reader helper with CommandType.Text. The finally
                // block below closes that reader.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.Text, strSql, objSqlParameter);

                // true does not mean any row changed. A group with no products still returns true,
                // because the update count is never read.
                return true;
            }
            catch (Exception)
            {
                // The finally block runs after either return, so the reader is closed before the
                // caller sees true or false.
                return false;
            }
            finally
            {
                // The update produces no rows to read, and the reader exists only because the
                // statement was run through ExecuteReader. Closing it here releases what that call
                // opened.
                dr.Close();
                dr.Dispose();
            }
        }

	}
}
