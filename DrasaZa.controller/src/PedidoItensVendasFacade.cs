/*
 * Runs stored procedures for sales order items through one shared instance, reached through
 * Instance. Callers fill a PedidoItensVendas with filter or key values, pass it in, and get
 * results back in the same type. ListaItensPedido and ListPedidosFaturamento open a nullable data
 * reader and turn each row into an item through PopulateObjectReader. ListComissao does the same
 * through PopulateComissao. ListItensPedido returns the raw DataSet for the first procedure
 * instead. The two write methods run a scalar call and return its result as text. Each reader is
 * closed and disposed in a finally block, and any exception is thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;   
using System.Data.SqlClient;
using System.Data;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Data access for sales order items. Every member works through stored procedures. Lists are
    /// built row by row through the Populate mappers below.
    /// </summary>
    public class PedidoItensVendasFacade
    {
        /// <summary>
        /// This is the only instance. The static constructor creates it, and the private
        /// constructor stops any other from being made.
        /// </summary>
        private static readonly PedidoItensVendasFacade objPedidoItensVendasFacade;


        /// <summary>
        /// These are instance fields of that single instance. Each method declares its own local
        /// parameter array and reader, which hide these fields.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;
              
        /// <summary>
        /// The runtime runs this once, before any static member is first used, so Instance always
        /// returns the object built here and never null.
        /// </summary>
        static PedidoItensVendasFacade()
        {
            objPedidoItensVendasFacade = new PedidoItensVendasFacade();
        }
        private PedidoItensVendasFacade() { }
        /// <summary>
        /// The methods keep their parameters and readers in locals, so calls made through this
        /// shared object pass no state to one another through this class.
        /// </summary>
        public static PedidoItensVendasFacade Instance
        {
            get
            {
                return objPedidoItensVendasFacade;
            }
        }
        /// <summary>
        /// Lists order items filtered by company, order, issue date range, client and the two
        /// weighing control values. An empty result gives an empty list, never null.
        /// </summary>
        public List<PedidoItensVendas> ListaItensPedido(PedidoItensVendas objVO) 
        {
            // The list is created before the try, so a query that returns no rows still returns
            // this empty list.
            List<PedidoItensVendas> lista = new List<PedidoItensVendas>();
            // Declared outside the try so the finally block can see it. It stays null if
            // ExecuteReader throws, and the null check then skips Close and Dispose.
            NullableDataReader dr = null;
            try
            {
                // The order of the entries does not matter to the procedure, because SqlClient
                // binds stored-procedure parameters by name. Each name must match the procedure's
                // own parameter name exactly.
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_pedido;
                objSqlParameter[2] = new SqlParameter("@dt_emiss_ini", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.dt_emiss_ini;
                objSqlParameter[3] = new SqlParameter("@dt_emiss_fim", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.dt_emiss_fim;
                objSqlParameter[4] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_clie;
                objSqlParameter[5] = new SqlParameter("@controle_pesagem", SqlDbType.VarChar);
                // No size is given for the VarChar parameters, so SqlClient takes the size from
                // the value that is set.
                objSqlParameter[5].Value = objVO.controle_pesagem;
                objSqlParameter[6] = new SqlParameter("@controle_pesagem_fazenda", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.controle_pesagem_fazenda;               

                // The reader stays open until the finally block, so every row is mapped before the
                // connection is released.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PEDIDO_ITENS_VENDAS_LISTA", objSqlParameter);
                // Read returns false after the last row. Each row before that adds one newly built
                // item, so the list keeps the procedure's row order.
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex) { throw ex; }
            finally
            {
                // Close and Dispose run whether or not reading succeeded, when the reader was
                // assigned.
                if (dr != null)
                {
                    // Close runs before Dispose on the same reader, so the reader is finished
                    // before it is released.
                    dr.Close();
                    dr.Dispose();
                }
            }
            // This runs only after the finally block has released the reader. If an exception was
            // thrown, this line is never reached.
            return lista;
        }
        /// <summary>
        /// Runs the same procedure with the same seven parameters as ListaItensPedido, but returns
        /// the raw DataSet rather than mapped items.
        /// </summary>
        public DataSet ListItensPedido(PedidoItensVendas objVO)
        {
            List<PedidoItensVendas> lista = new List<PedidoItensVendas>();
            try
            {
                // These seven parameters repeat the ones in ListaItensPedido one for one. A change
                // to the procedure's signature has to be made in both places, or the two methods
                // will drift apart.
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_pedido;
                objSqlParameter[2] = new SqlParameter("@dt_emiss_ini", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.dt_emiss_ini;
                objSqlParameter[3] = new SqlParameter("@dt_emiss_fim", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.dt_emiss_fim;
                objSqlParameter[4] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_clie;
                objSqlParameter[5] = new SqlParameter("@controle_pesagem", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.controle_pesagem;
                objSqlParameter[6] = new SqlParameter("@controle_pesagem_fazenda", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.controle_pesagem_fazenda;

                // The connection string comes from the shared DataConexao instance, so this call
                // uses the same database as the reader-based methods.
                String strconnection = DataConexao.Instance.StrConnectionString;
                // The connection is created here and handed to ExecuteDataset. This method neither
                // opens nor closes it.
                SqlConnection conn = new SqlConnection(strconnection);

                // The result is returned from inside the try, and the finally block is empty. When
                // ExecuteDataset fails, its exception reaches the catch and is thrown again.
                return DataExecuteCommad.ExecuteDataset(conn, CommandType.StoredProcedure, "PR_PEDIDO_ITENS_VENDAS_LISTA", objSqlParameter);

            }
            catch (Exception ex) { throw ex; }
            finally
            {
                 
            }
           
        }

        /// <summary>
        /// Lists orders released for billing for a company, client and type, using the shared row
        /// mapper.
        /// </summary>
        public List<PedidoItensVendas> ListPedidosFaturamento(PedidoItensVendas objVO)
        {
            List<PedidoItensVendas> lista = new List<PedidoItensVendas>();
            NullableDataReader dr = null;
            try
            {
                // Unlike the order-item listing, the client filter here is taken from cod_clie,
                // not fk_cod_clie, and the parameter is named @cod_clie. Callers must set that
                // property for this method.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_clie", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_clie;
                objSqlParameter[2] = new SqlParameter("@cod_tipo", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_tipo;

                // A different procedure feeds the same mapper as ListaItensPedido. Its rows only
                // load if they include the columns that PopulateObjectReader reads without a
                // catch.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_LIBERACAO_FATURAMENTO_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex) { throw ex; }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lista;
        }
        /// <summary>
        /// Maps one row into an item. The same mapper serves both PR_PEDIDO_ITENS_VENDAS_LISTA and
        /// PR_LIBERACAO_FATURAMENTO_LISTA, whose result sets differ. Each column read sits in its
        /// own empty catch, so a column a procedure does not return leaves that property at its
        /// default and the rest of the row still loads.
        /// </summary>
        private PedidoItensVendas PopulateObjectReader(NullableDataReader dr)
        {
            // A new object is built for each row, so items in the returned list never share state.
            PedidoItensVendas objVO = new PedidoItensVendas();

            // These three reads, like the read of completo further down, have no try/catch. Both
            // procedures passed to this mapper must return fk_cod_emp, cod_pedido and item_pedido,
            // or the listing fails on the first row.
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.cod_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["cod_pedido"]);
            objVO.item_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["item_pedido"]);
            try { objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]); }
            catch { }
            try { objVO.vlr_unitario = Convert.ToDouble(dr["vlr_unitario"].ToString()); }
            catch { }
            // Status is read here from its text form. When the column is present, the second read
            // of status further down replaces this value with one taken from the raw column.
            try { objVO.status = UtilitarioDBNull.Instance.DBNullInt(dr["status"].ToString()); }
            catch { }
            try { objVO.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"].ToString()); }
            catch { }
            try { objVO.cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["cod_clie"]);}
            catch {}

            try
            {
                // The DBNull check keeps a null total at its default without relying on the catch.
                // The catch still covers a missing column or text that cannot be parsed. The four
                // tax fields below follow the same pattern.
                if (!dr["total"].Equals(DBNull.Value))
                {
                    objVO.total = Convert.ToDouble(dr["total"].ToString());
                }
            }
            catch { }

            try
            {
                if (!dr["perc_icms"].Equals(DBNull.Value))
                {
                    objVO.perc_icms = Convert.ToDouble(dr["perc_icms"].ToString());
                }
            }
            catch { }

            try
            {
                if (!dr["perc_ipi"].Equals(DBNull.Value))
                {
                    objVO.perc_ipi = Convert.ToDouble(dr["perc_ipi"].ToString());
                }
            }
            catch { }

            try
            {
                if (!dr["total_icms"].Equals(DBNull.Value))
                {
                    objVO.total_icms = Convert.ToDouble(dr["total_icms"].ToString());
                }
            }
            catch { }

            try
            {
                if (!dr["total_ipi"].Equals(DBNull.Value))
                {
                    objVO.total_ipi = Convert.ToDouble(dr["total_ipi"].ToString());
                }
            }
            catch { }

            try { objVO.tipo_clie = UtilitarioDBNull.Instance.DBNullString(dr["tipo_clie"]); }
            catch { }

            // The delivery date is only copied when it is not DateTime.MinValue, so dt_entrega and
            // dt_entrega_ext keep their defaults for that value. The text form is day/month/year
            // without zero padding: day 5 of month 3 gives "5/3/" followed by the year.
            try
            {
                if (UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_entrega"]) != DateTime.MinValue)
                {
                    // The column is converted again for each date part. Each call reads the same
                    // row, so all the calls give the same date.
                    objVO.dt_entrega = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_entrega"]);
                    objVO.dt_entrega_ext = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_entrega"]).Day.ToString() + "/" + UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_entrega"]).Month.ToString() + "/" + UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_entrega"]).Year.ToString();
                }
            }
            catch { }

            // This column is read again in the second block, and that later read decides the final
            // value.
            try { objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]); }
            catch { }

            try { objVO.nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]); }
            catch { }
            // Unlike dt_entrega, this has no DateTime.MinValue check. It always takes whatever
            // DBNullDateTime returns, including for a null column.
            try { objVO.data_validade = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_validade"]); }
            catch { }
            try { objVO.local_estoque = UtilitarioDBNull.Instance.DBNullString(dr["local_estoque"]); }
            catch { }
            try { objVO.sub_local_estoque = UtilitarioDBNull.Instance.DBNullString(dr["sub_local_estoque"]); }
            catch { }
            try { objVO.cod_unidade = UtilitarioDBNull.Instance.DBNullString(dr["cod_unidade"]); }
            catch { }
            try { objVO.nome_unidade = UtilitarioDBNull.Instance.DBNullString(dr["nome_unidade"]); }
            catch { }
            try{ objVO.cod_tipo = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tipo"]);}  
            catch{}
            try{ objVO.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);} 
            catch{}
            try{ objVO.dsc_cfop = UtilitarioDBNull.Instance.DBNullString(dr["dsc_cfop"]);} 
            catch{}

            try { objVO.cod_cida = UtilitarioDBNull.Instance.DBNullString(dr["cod_cida"]); }
            catch { }

            try { objVO.UF = UtilitarioDBNull.Instance.DBNullString(dr["UF"]); }
            catch { }
            try{ objVO.cod_pgto = UtilitarioDBNull.Instance.DBNullInt(dr["cod_pgto"]);} 
            catch{}            
            try{ objVO.nome_pgto = UtilitarioDBNull.Instance.DBNullString(dr["nome_pgto"]);} 
            catch{}
            try{ objVO.cod_transp = UtilitarioDBNull.Instance.DBNullInt(dr["cod_transp"]);} 
            catch{}
            try{ objVO.nome_fant_transp = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_transp"]);} 
            catch{}
            try{ objVO.sit_tributaria = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria"]);} 
            catch{}
            try { objVO.class_fiscal = UtilitarioDBNull.Instance.DBNullString(dr["class_fiscal"]); }
            catch { }
            // C# names are case-sensitive, so fk_cod_kit here and fK_cod_kit in the second block
            // are two separate properties. Both are filled from the same fk_cod_kit column.
            try { objVO.fk_cod_kit = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_kit"]); }
            catch { }
            try { objVO.preco_venda = UtilitarioDBNull.Instance.DBNullDouble(dr["preco_venda"]); }
            catch { }
            try { 
                objVO.preco_menor_venda = UtilitarioDBNull.Instance.DBNullDouble(dr["preco_menor_venda"]); 
            }
            catch { }

			// dsc_kit has to be set before the nome_grupo fallback below, which copies it when the
			// group name is empty.
			try { objVO.dsc_kit = UtilitarioDBNull.Instance.DBNullString(dr["dsc_kit"]); }
            catch { }
			try { objVO.fk_cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cfop"]); }
            catch { }
            try { objVO.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]); }
            catch { }
            try { objVO.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]); }
            catch { }
            // This must run after both nome_grupo and dsc_kit have been read. A row without a
            // group name then shows the kit description instead. A null nome_grupo does not equal
            // string.Empty, so it is left unchanged.
            try
            {
                if (objVO.nome_grupo == string.Empty)
                {
                    objVO.nome_grupo = objVO.dsc_kit;
                }
            }
            catch { }
            // This is the one read here with no try/catch around it. Every result set given to
            // this mapper must include a "completo" column, or the exception ends the whole
            // listing.
            objVO.completo = UtilitarioDBNull.Instance.DBNullString(dr["completo"]);
            // cod_produto is read again in the second block. fk_cod_produto is read there from its
            // own, separate column.
            try { objVO.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]); }
            catch { }

            try { objVO.desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto"]); }
            catch { }

      
            // The substitution-tax and base fields from here to origem are all read a second time
            // further down. Where a column is present, the later read sets the final value.
            try { objVO.base_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms_st"]); }
            catch { }

            try { objVO.vlr_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms_st"]); }
            catch { }

            try { objVO.iva = UtilitarioDBNull.Instance.DBNullDouble(dr["iva"]); }
            catch { }

            try { objVO.perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]); }
            catch { }

            try { objVO.base_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms"]); }
            catch { }




            try { objVO.sit_tributaria_ICMS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS"]); }
            catch { }

            try { objVO.origem = UtilitarioDBNull.Instance.DBNullString(dr["origem"]); }
            catch { }
			
			
			
			// From here on, many columns read above are read again. When a column is present the
			// later assignment wins, so the order of these two blocks decides which value ends up
			// in a property. Moving a line changes that.
			try{ objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);}
            catch{}
            // In this second block, a column that is missing fails again in its own catch. A value
            // set in the first block therefore survives only when the column is absent.
            try{ objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);}
            catch{}
            try{ objVO.fK_cod_kit = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_kit"]);}
            catch{}
            // For a column that is present, this repeat read gives the same result as the first
            // one, because both go through DBNullDouble.
            try{ objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);}
            catch{}
            // This reads "perc_icems". If the reader does not find that column, the catch keeps
            // the perc_icms value already set from "perc_icms" above.
            try{ objVO.perc_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icems"]);}
            catch{}
            try{ objVO.perc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi"]);}
            catch{}
            try{ objVO.status = UtilitarioDBNull.Instance.DBNullInt(dr["status"]);}
            catch{}
            // nome_produto is read only here, so it keeps its default for any procedure that does
            // not return it.
            try{ objVO.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);}
            catch{}
            try{ objVO.class_fiscal = UtilitarioDBNull.Instance.DBNullString(dr["class_fiscal"]);}
            catch{}
            try{ objVO.dsc_cfop = UtilitarioDBNull.Instance.DBNullString(dr["dsc_cfop"]);}
            catch{}
            try{ objVO.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);}
            catch{}
            // This fills cod_tipo from "fk_cod_tipo". Where both columns exist it overrides the
            // value read from "cod_tipo" above.
            try
            {
                objVO.cod_tipo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo"]);
            }
            catch{}
           
            // desconto, vlr_icms and vlr_ipi were already set from the same columns in the first
            // block. vlr_ipi and perc_ipi are read a third time further down.
            try{ objVO.desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto"]);}
            catch{}
            try{ objVO.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]);}
            catch{}
            try{ objVO.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]);}
            catch{}
            try{ objVO.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);}
            catch{}
             
            try{ objVO.base_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms_st"]);}
            catch{}
            try{ objVO.vlr_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms_st"]);}
            catch{}
            try{ objVO.sit_tributaria_ICMS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS"]);}
            catch{}
            try{ objVO.iva = UtilitarioDBNull.Instance.DBNullDouble(dr["iva"]);}
            catch{}
            try { objVO.origem = UtilitarioDBNull.Instance.DBNullString(dr["origem"]); }
            catch { }
             

            // fk_cod_produto and cod_produto come from two different columns, and each can be
            // missing independently.
            try { objVO.fk_cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_produto"]); }
            catch { }
            try { objVO.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]); }
            catch { }

            try{ objVO.perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]);}
            catch{}
            try{ objVO.base_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms"]);}
            catch{}
            // perc_icms_st is read only here, unlike the other substitution-tax fields, which
            // appear in both blocks.
            try{ objVO.perc_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms_st"]);}
            catch{}
            // Both casings of the column name are tried. If the reader matches either, the second
            // read overwrites the first with the same column.
            try{ objVO.sit_tributaria_IPI = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_IPI"]);}
            catch{}
            try{ objVO.sit_tributaria_IPI = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ipi"]);}
            catch{}
            try{ objVO.base_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["base_ipi"]);}
            catch{}
            try{ objVO.perc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi"]);}
            catch{}
            try{ objVO.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]);}
            catch{}
            // The PIS and COFINS fields below each appear only once, so each keeps its default
            // when its column is missing.
            try{ objVO.sit_tributaria_pis = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_pis"]);}
            catch{}
            try{ objVO.vlr_aliq_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_aliq_pis"]);}
            catch{}
            try{ objVO.base_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["base_pis"]);}
            catch{}
            try{ objVO.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]);}
            catch{}
            try{ objVO.vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]);}
            catch{}
            try{ objVO.sit_tributaria_cofins = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_cofins"]);}
            catch{}
            try{ objVO.vlr_aliq_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_aliq_cofins"]);}
            catch{}
            try{ objVO.base_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["base_cofins"]);}
            catch{}
            try{ objVO.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]);}
            catch{}
            try{ objVO.vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]);}
            catch{}
            try{ objVO.perc_desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_desconto"]);}
            catch{}
            try{ objVO.vlr_frete = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_frete"]);}
            catch{}
            try{ objVO.total_item = UtilitarioDBNull.Instance.DBNullDouble(dr["total_item"]);}
            catch{}
            try{objVO.motorista_transp = UtilitarioDBNull.Instance.DBNullString(dr["motorista_transp"]);}
            catch{}
            try{ objVO.placa = UtilitarioDBNull.Instance.DBNullString(dr["placa"]);}
            catch{}
            try{ objVO.qtde_confronto = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_confronto"]);}
            catch{}
            try{ objVO.variacao_pesagem = UtilitarioDBNull.Instance.DBNullDouble(dr["variacao_pesagem"]);}
            catch{}
            // The two weighing control values are read back into the same properties that
            // ListaItensPedido sends as filters. After mapping, they hold each row's own values.
            try{ objVO.controle_pesagem = UtilitarioDBNull.Instance.DBNullString(dr["controle_pesagem"]);}
            catch{}
            try{ objVO.controle_pesagem_fazenda = UtilitarioDBNull.Instance.DBNullString(dr["controle_pesagem_fazenda"]);}
            catch{}
            try{ objVO.centro_custo = UtilitarioDBNull.Instance.DBNullString(dr["centro_custo"]);}
            catch{}
            try{ objVO.peso_cliente = UtilitarioDBNull.Instance.DBNullDouble(dr["peso_cliente"]);}
            catch{}
            try{ objVO.perc_comissao_vendedor = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao_vendedor"]);}
            catch{}
            try{ objVO.perc_comissao_gerente = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao_gerente"]);}
            catch{}
            // These reads use DBNullInt1 and DBNullDouble1 instead of the helpers used elsewhere.
            // A null column gets whatever result those helpers produce, so keep the same helper
            // when editing one of these lines.
            try{ objVO.fk_id_estoque = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_estoque"]);}
            catch{}
            try{ objVO.fk_cod_orcamento = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_orcamento"]);}
            catch{}
            try{ objVO.fk_item_orcamento = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_item_orcamento"]);}
            catch{}
            try{ objVO.lote = UtilitarioDBNull.Instance.DBNullString(dr["lote"]);}
            catch{}
            try{ objVO.vlr_custo_produto = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_custo_produto"]);}
            catch{}
            try{ objVO.perc_lucro = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_lucro"]);}
            catch{}
            try{ objVO.perc_lucro_ini = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_lucro_ini"]);}
            catch{}
            try{ objVO.perc_lucro_fim = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_lucro_fim"]);}
            catch{}
            try{ objVO.obs_entrega = UtilitarioDBNull.Instance.DBNullString(dr["obs_entrega"]);}
            catch{}
            try{ objVO.vlr_comissao_vendedor = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_comissao_vendedor"]);}
            catch{}
            try{ objVO.vlr_comissao_gerente = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_comissao_gerente"]);}
            catch{}
            try{ objVO.perc_comissao_vendedor_3 = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_comissao_vendedor_3"]);}
            catch{}
            try{ objVO.vlr_comissao_vendedor_3 = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_comissao_vendedor_3"]);}
            catch{}
            try{ objVO.perc_comissao_vendedor_4 = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_comissao_vendedor_4"]);}
            catch{}
            try{ objVO.vlr_comissao_vendedor_4 = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_comissao_vendedor_4"]);}
            catch{}
            try{ objVO.perc_carga_media = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_carga_media"]);}
            catch{}
            try{ objVO.cnae = UtilitarioDBNull.Instance.DBNullString(dr["cnae"]);}
            catch{}
            try{ objVO.pRedBCST = UtilitarioDBNull.Instance.DBNullDouble(dr["pRedBCST"]);}
            catch{}
            try{ objVO.vlr_pauta = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pauta"]);}
            catch{}
            try{ objVO.cenq_ipi = UtilitarioDBNull.Instance.DBNullString(dr["cenq_ipi"]);}
            catch{}
            try{ objVO.ref_cfop = UtilitarioDBNull.Instance.DBNullString(dr["ref_cfop"]);}
            catch{}
            try{ objVO.cod_cest = UtilitarioDBNull.Instance.DBNullString(dr["cod_cest"]);}
            catch{}
            try{ objVO.item_escala_relevante = UtilitarioDBNull.Instance.DBNullString(dr["item_escala_relevante"]);}
            catch{}
            try{ objVO.item_cnpj_fabricante = UtilitarioDBNull.Instance.DBNullString(dr["item_cnpj_fabricante"]);}
            catch{}
            try{ objVO.item_codigo_beneficio_fiscal = UtilitarioDBNull.Instance.DBNullString(dr["item_codigo_beneficio_fiscal"]);}
            catch{}
            // Every column that was missing or failed to convert is left at the default value the
            // object had when it was built.
            return objVO;
        }
        /// <summary>
        /// Lists sales commissions for an entry date range, salesperson, order and company.
        /// </summary>
        public List<PedidoItensVendas> ListComissao(PedidoItensVendas objVO)
        {
            List<PedidoItensVendas> lista = new List<PedidoItensVendas>();
            NullableDataReader dr = null;
            try
            {
                // The parameters are bound by name. Their order here differs from the other
                // methods, and that has no effect.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@data_entrada_ini", SqlDbType.DateTime);
                objSqlParameter[0].Value = objVO.data_entrada_ini;
                objSqlParameter[1] = new SqlParameter("@data_entrada_fim", SqlDbType.DateTime);
                objSqlParameter[1].Value = objVO.data_entrada_fim;
                objSqlParameter[2] = new SqlParameter("@cod_vendedor", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_vendedor;
                objSqlParameter[3] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.cod_pedido;
                objSqlParameter[4] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_emp;

                // Each row from this procedure goes through PopulateComissao, not the order-item
                // mapper. Only the six commission columns end up filled.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_COMISSAO_VENDAS_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    lista.Add(PopulateComissao(dr));
                }

            }
            catch (Exception ex) { throw ex; }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lista;
        } 
        /// <summary>
        /// Maps one PR_COMISSAO_VENDAS_LISTA row. No read here is wrapped, so all six columns must
        /// be in the result set, or ListComissao fails.
        /// </summary>
        private PedidoItensVendas PopulateComissao(NullableDataReader dr)
        {
            PedidoItensVendas objVO = new PedidoItensVendas();

            objVO.nome_vendedor = UtilitarioDBNull.Instance.DBNullString(dr["nome_vendedor"]);
            objVO.perc_comissao = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao"]);
            objVO.cod_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["cod_pedido"]);
            // nome_grupo is copied as returned. The dsc_kit fallback belongs only to
            // PopulateObjectReader.
            objVO.nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]);
            objVO.preco = UtilitarioDBNull.Instance.DBNullDouble(dr["preco"]);
            objVO.total_comissao = UtilitarioDBNull.Instance.DBNullDouble(dr["total_comissao"]);
           
           
            return objVO;
        }
        /// <summary>
        /// Cancels through PR_PEDIDO_ITENS_VENDAS_CANCELAR. The first value the procedure returns
        /// comes back as text, and the method returns null when there is no value.
        /// </summary>
        public string CancelarItensPedidoVendas(PedidoItensVendas objVO)
        {
            try
            {
                // Three key values identify what is being cancelled: company, order and item.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_pedido;
                objSqlParameter[2] = new SqlParameter("@item_pedido", SqlDbType.Int);
                // item_pedido goes through IntToDbNull, while company and order are sent as they
                // are.
                objSqlParameter[2].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.item_pedido);                

                // The connection comes from DataConexao.obterConnection and is passed straight to
                // the scalar helper, which owns it for this call.
                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PEDIDO_ITENS_VENDAS_CANCELAR", objSqlParameter);
                // A DBNull result is not null, so it would come back as an empty string instead of
                // null.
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
        /// Saves weighing control data through PR_PEDIDO_CONTROLE_PESAGEM_SALVAR. As with
        /// cancelling, the scalar result comes back as text, or null when there is none.
        /// </summary>
        public string ControlePesagemSalvar(PedidoItensVendas objVO)
        {
            try
            {
                // Five values are sent. relacao_pedido goes out as given, and the other three
                // relacao_* values pass through IntToDbNull first.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@relacao_pedido", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.relacao_pedido;
                objSqlParameter[2] = new SqlParameter("@relacao_item", SqlDbType.VarChar);
                // The relacao_* values are sent as VarChar, after passing through IntToDbNull.
                objSqlParameter[2].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.relacao_item);
                objSqlParameter[3] = new SqlParameter("@relacao_qtde_confronto", SqlDbType.VarChar);
                objSqlParameter[3].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.relacao_qtde_confronto);
                objSqlParameter[4] = new SqlParameter("@relacao_controle_pesagem", SqlDbType.VarChar);
                objSqlParameter[4].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.relacao_controle_pesagem); 


                // This works like the cancel call: the same kind of connection and the same scalar
                // helper, and the result is turned into text with ToString.
                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PEDIDO_CONTROLE_PESAGEM_SALVAR", objSqlParameter);
                if (obj != null)
                    return obj.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
