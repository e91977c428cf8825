/*
 * Runs purchase-order stored procedures through one shared instance reached by Instance, turning
 * PedidoCompras values into SQL parameters and query results back into objects or DataSets.
 * Listing works two ways: ListPedidoCompras reads rows through a nullable reader and maps each row
 * with PopulateObjectReader, while the DataSet methods fill a DataSet directly and keep every
 * column returned. All writes funnel into SalvarPedidoCompras, which sends the whole order in one
 * call; cancelling and closing only change objVO.status before calling it. Every public method
 * passes exceptions on to the caller, and connection details come from DataConexao.Instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class PedidoComprasFacade
    {
        /// <summary>
        /// Built once when the class is initialized; together with the private constructor this
        /// makes Instance the only way to obtain a PedidoComprasFacade.
        /// </summary>
        private static readonly PedidoComprasFacade objPedidoComprasFacade = new PedidoComprasFacade();
        /// <summary>
        /// The parameter array and reader are instance fields of the shared instance. Each call
        /// uses its own local parameter array and reader instead.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private PedidoComprasFacade()
        { }
        public static PedidoComprasFacade Instance
        {
            get
            {
                return objPedidoComprasFacade;
            }
        }

        /// <summary>
        /// Returns one PedidoCompras per row of PR_PEDIDO_COMPRAS_LISTA, filtered by seven
        /// properties of objVO. Values go into the parameters as they stand, without the DBNull
        /// substitution that ListaPedidoCompras performs, so how a null criterion reaches the
        /// procedure depends on DataExecuteNullableReader. When no row matches, the result is an
        /// empty list, not null.
        /// </summary>
        public List<PedidoCompras> ListPedidoCompras(PedidoCompras objVO)
        {

            List<PedidoCompras> objLista = new List<PedidoCompras>();
            // Declared outside the try so the finally block can reach it; it stays null if
            // building parameters or ExecuteReader throws, and the null check then skips Close and
            // Dispose.
            NullableDataReader dr = null;
            try
            {

                // Seven slots, one per filter; each index from 0 to 6 must be filled before the
                // call, because an unassigned slot would stay null inside the array.
                SqlParameter[] objSqlParameter = new SqlParameter[7];
				
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_cod_emp; 
				
                objSqlParameter[1] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_pedido; 
				
                objSqlParameter[2] = new SqlParameter("@fk_cod_orcamento", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_orcamento; 
				
                objSqlParameter[3] = new SqlParameter("@fk_cod_forn", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.fk_cod_forn; 
				
                objSqlParameter[4] = new SqlParameter("@status", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.status; 
				
                // The creation-date bounds are declared VarChar, so they are sent as text in
                // whatever form the properties hold, not as SQL dates.
                objSqlParameter[5] = new SqlParameter("@dt_criacao_ini", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.dt_criacao_ini; 
				
                objSqlParameter[6] = new SqlParameter("@dt_criacao_fim", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.dt_criacao_fim; 

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PEDIDO_COMPRAS_LISTA", objSqlParameter);

                // Each Read moves to the next row, and PopulateObjectReader reads the columns of
                // the current row, so one object is added per row in the order the procedure
                // returns them.
                while (dr.Read())
                {
                    objLista.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                // Runs on success and on failure alike, so the reader is closed even when mapping
                // a row throws; in that case the partly built list is dropped and the exception
                // reaches the caller.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
			
            return objLista;
        }

        /// <summary>
        /// Runs the same listing procedure as ListPedidoCompras but returns the raw rows in a
        /// DataSet, so every column the procedure returns is kept, not only those
        /// PopulateObjectReader maps. AddWithValue infers each SQL type from the runtime value of
        /// the property rather than from a declared SqlDbType.
        /// </summary>
        public DataSet ListaPedidoCompras(PedidoCompras objVO)
        {
            DataSet ds = new DataSet();
            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                // The nested using blocks dispose the adapter, command and connection in reverse
                // order; the filled DataSet does not depend on them and stays usable after they
                // close.
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    using (SqlCommand command = new SqlCommand("PR_PEDIDO_COMPRAS_LISTA", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter())
                        {
                            dataAdapter.SelectCommand = command;

                            // The company key is added without a null check, unlike every filter
                            // below; each of those sends DBNull.Value when its property is null,
                            // so the procedure receives SQL NULL for that filter.
                            dataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // For example, with cod_pedido null and status set, the command
                            // carries @cod_pedido as NULL and @status with the status text.
                            if (objVO.cod_pedido != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", objVO.cod_pedido);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", DBNull.Value);
                            }

                            if (objVO.fk_cod_orcamento != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_orcamento", objVO.fk_cod_orcamento);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_orcamento", DBNull.Value);
                            }

                            if (objVO.fk_cod_forn != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);
                            }
                            if (objVO.status != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }
                            if (objVO.dt_criacao_ini != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", objVO.dt_criacao_ini);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DBNull.Value);
                            }
                            if (objVO.dt_criacao_fim != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", objVO.dt_criacao_fim);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DBNull.Value);
                            }
                            // Fill opens the closed connection itself, runs the command and closes
                            // the connection again; each result set the procedure returns becomes
                            // a table in ds.
                            dataAdapter.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return ds;
        }

        /// <summary>
        /// Fills a DataSet from PR_REL_PEDIDO_COMPRAS with the same null-to-DBNull handling as
        /// ListaPedidoCompras but a different filter set: group name, status, order code, creation
        /// range, delivery date and supplier. Only the company key is sent without a null check.
        /// </summary>
        public DataSet ListaRelPedidoCompras(PedidoCompras objVO)
        {
            DataSet ds = new DataSet();
            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    using (SqlCommand command = new SqlCommand("PR_REL_PEDIDO_COMPRAS", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter())
                        {
                            dataAdapter.SelectCommand = command;

                            dataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.nome_grupo != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@nome_grupo", objVO.nome_grupo);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@nome_grupo", DBNull.Value);
                            }

                            if (objVO.status != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }

                            if (objVO.cod_pedido != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", objVO.cod_pedido);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", DBNull.Value);
                            }

                            // The range here is taken from data_criacao_ini and data_criacao_fim,
                            // not from the dt_criacao_ini and dt_criacao_fim properties the
                            // listing methods read, although the SQL parameter names are the same;
                            // filling the other pair on objVO leaves this filter NULL.
                            if (objVO.data_criacao_ini != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", objVO.data_criacao_ini);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DBNull.Value);
                            }

                            if (objVO.data_criacao_fim != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", objVO.data_criacao_fim);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DBNull.Value);
                            }

                            if (objVO.dt_entrega != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@dt_entrega", objVO.dt_entrega);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@dt_entrega", DBNull.Value);
                            }

                            if (objVO.fk_cod_forn != null)
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            }
                            else
                            {
                                dataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);
                            }

							dataAdapter.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return ds;
        }

        /// <summary>
        /// Maps the reader's current row onto a new PedidoCompras. The first group of columns is
        /// read with no guard, so a failure on any of them propagates and aborts the whole listing.
        /// Each column after that sits in its own empty catch, so a column that cannot be read
        /// leaves its property at its initial value and the next column is still read.
        /// </summary>
        private PedidoCompras PopulateObjectReader(NullableDataReader dr)
        {

            PedidoCompras objPedidoCompras = new PedidoCompras();
            objPedidoCompras.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objPedidoCompras.cod_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["cod_pedido"]);
            objPedidoCompras.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objPedidoCompras.fk_cod_orcamento = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_orcamento"]);
            objPedidoCompras.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"]);
            objPedidoCompras.contato = UtilitarioDBNull.Instance.DBNullString(dr["contato"]);
            objPedidoCompras.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            objPedidoCompras.seq_cod_pgto = UtilitarioDBNull.Instance.DBNullInt1(dr["seq_cod_pgto"]);
            objPedidoCompras.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objPedidoCompras.nome_fant_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn"]);
            objPedidoCompras.pregao = UtilitarioDBNull.Instance.DBNullString(dr["pregao"]);
            // One try per column means one failing column does not skip those that follow, which
            // lets the same mapper serve result sets that lack some of these columns.
            try { objPedidoCompras.status_desc = UtilitarioDBNull.Instance.DBNullString(dr["status_desc"]); } catch { }
            try { objPedidoCompras.cnpj_forn = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_forn"]); } catch { }
            try { objPedidoCompras.origem_cotacao = UtilitarioDBNull.Instance.DBNullString(dr["origem_cotacao"]); } catch { }
            try { objPedidoCompras.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]); } catch { }
            try { objPedidoCompras.efetivado_por = UtilitarioDBNull.Instance.DBNullString(dr["efetivado_por"]); } catch { }
            try { objPedidoCompras.dt_efetivacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_efetivacao"]); } catch { }
            try { objPedidoCompras.total_pedido = UtilitarioDBNull.Instance.DBNullDouble(dr["total_pedido"]); } catch { }
            try { objPedidoCompras.fk_id_moeda = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_moeda"]); } catch { }
            try { objPedidoCompras.dsc_moeda = UtilitarioDBNull.Instance.DBNullString(dr["dsc_moeda"]); } catch { }
            try { objPedidoCompras.simbolo_moeda = UtilitarioDBNull.Instance.DBNullString(dr["simbolo_moeda"]); } catch { }
            try { objPedidoCompras.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]); } catch { }
            try { objPedidoCompras.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]); } catch { }
            try { objPedidoCompras.uf_fornecedor = UtilitarioDBNull.Instance.DBNullString(dr["uf_fornecedor"]); } catch { }
            try { objPedidoCompras.razao_soc_forn = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_forn"]); } catch { }
            // Property and column names differ here: the nr_dias_prazo_entrega column fills
            // nr_dias_previsao_entrega_form.
            try { objPedidoCompras.nr_dias_previsao_entrega_form = UtilitarioDBNull.Instance.DBNullInt1(dr["nr_dias_prazo_entrega"]); } catch { }
            try { objPedidoCompras.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]); } catch { }
            try { objPedidoCompras.vlr_frete = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_frete"]); } catch { }
            try { objPedidoCompras.vlr_seguro = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_seguro"]); } catch { }
            try { objPedidoCompras.vlr_outras_despesas = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_outras_despesas"]); } catch { }
            try { objPedidoCompras.resp_frete = UtilitarioDBNull.Instance.DBNullString(dr["resp_frete"]); } catch { }
            return objPedidoCompras;
        }

		/// <summary>
		/// Sends the full order, header fields and the relacao_ fields alike, to
		/// PR_PEDIDO_COMPRAS_SALVAR in one call and returns the procedure's scalar result as a
		/// string, or null when the scalar call yields null. CancelarPedidoCompras and
		/// BaixarPedidoCompras also end here, so any change to this parameter list affects them as
		/// well.
		/// </summary>
		public string SalvarPedidoCompras(PedidoCompras objVO)
        {
			try
            {
				// The array length must match the number of parameters. Adding one means raising
				// 67 to 68 and filling index 67; an index past the end throws
				// IndexOutOfRangeException, and a slot left unassigned stays null in the array.
				SqlParameter[] objSqlParameter = new SqlParameter[67];
				
				objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.VarChar);
				objSqlParameter[0].Value = objVO.fk_cod_emp; 
				
				objSqlParameter[1] = new SqlParameter("@cod_pedido", SqlDbType.Int);
				objSqlParameter[1].Value = objVO.cod_pedido; 
				
				objSqlParameter[2] = new SqlParameter("@fk_cod_forn", SqlDbType.VarChar);
				objSqlParameter[2].Value = objVO.fk_cod_forn; 
				
				objSqlParameter[3] = new SqlParameter("@contato", SqlDbType.VarChar);
				objSqlParameter[3].Value = objVO.contato; 
				
				objSqlParameter[4] = new SqlParameter("@email", SqlDbType.VarChar);
				objSqlParameter[4].Value = objVO.email; 
				
				objSqlParameter[5] = new SqlParameter("@seq_cod_pgto", SqlDbType.Int);
				objSqlParameter[5].Value = objVO.seq_cod_pgto; 
				
				objSqlParameter[6] = new SqlParameter("@observacao", SqlDbType.VarChar);
				objSqlParameter[6].Value = objVO.observacao; 
				
				objSqlParameter[7] = new SqlParameter("@criado_por", SqlDbType.VarChar);
				objSqlParameter[7].Value = objVO.criado_por; 
				
				objSqlParameter[8] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
				objSqlParameter[8].Value = objVO.alterado_por; 
				
				objSqlParameter[9] = new SqlParameter("@efetivado_por", SqlDbType.VarChar);
				objSqlParameter[9].Value = objVO.efetivado_por; 
				
				objSqlParameter[10] = new SqlParameter("@dt_efetivacao", SqlDbType.DateTime);
				objSqlParameter[10].Value = objVO.dt_efetivacao; 
				
				// From here the relacao_ parameters are VarChar, so values such as relacao_qtde
				// and relacao_unitario travel as text, one parameter each, rather than as typed
				// numbers.
				objSqlParameter[11] = new SqlParameter("@relacao_seq_item_compras", SqlDbType.VarChar);
				objSqlParameter[11].Value = objVO.relacao_seq_item_compras; 
				
				objSqlParameter[12] = new SqlParameter("@relacao_fk_seq_cod_produto", SqlDbType.VarChar);
				objSqlParameter[12].Value = objVO.relacao_fk_seq_cod_produto; 
				
				objSqlParameter[13] = new SqlParameter("@relacao_fk_cod_unidade", SqlDbType.VarChar);
				objSqlParameter[13].Value = objVO.relacao_fk_cod_unidade; 
				
				objSqlParameter[14] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
				objSqlParameter[14].Value = objVO.relacao_qtde; 
				
				objSqlParameter[15] = new SqlParameter("@relacao_dt_entrega", SqlDbType.VarChar);
				objSqlParameter[15].Value = objVO.relacao_dt_entrega;

                objSqlParameter[16] = new SqlParameter("@relacao_fk_cod_cc", SqlDbType.VarChar);
				objSqlParameter[16].Value = objVO.relacao_fk_cod_cc; 
				
				objSqlParameter[17] = new SqlParameter("@relacao_unitario", SqlDbType.VarChar);
				objSqlParameter[17].Value = objVO.relacao_unitario; 
				
				objSqlParameter[18] = new SqlParameter("@relacao_percent_ipi", SqlDbType.VarChar);
				objSqlParameter[18].Value = objVO.relacao_percent_ipi; 
				
				objSqlParameter[19] = new SqlParameter("@relacao_status", SqlDbType.VarChar);
				objSqlParameter[19].Value = objVO.relacao_status; 
				
				objSqlParameter[20] = new SqlParameter("@relacao_percent_icms", SqlDbType.VarChar);
				objSqlParameter[20].Value = objVO.relacao_percent_icms; 
				
				objSqlParameter[21] = new SqlParameter("@relacao_fk_cod_sub_cc", SqlDbType.VarChar);
				objSqlParameter[21].Value = objVO.relacao_fk_cod_sub_cc; 
				
				objSqlParameter[22] = new SqlParameter("@relacao_fk_cod_cotacao", SqlDbType.VarChar);
				objSqlParameter[22].Value = objVO.relacao_fk_cod_cotacao; 
				
				objSqlParameter[23] = new SqlParameter("@relacao_fk_cod_item_cotacao", SqlDbType.VarChar);
				objSqlParameter[23].Value = objVO.relacao_fk_cod_item_cotacao; 
				
				objSqlParameter[24] = new SqlParameter("@relacao_tipo_baixa", SqlDbType.VarChar);
				objSqlParameter[24].Value = objVO.relacao_tipo_baixa; 
				
				objSqlParameter[25] = new SqlParameter("@relacao_dt_baixa", SqlDbType.VarChar);
				objSqlParameter[25].Value = objVO.relacao_dt_baixa; 
				
				objSqlParameter[26] = new SqlParameter("@relacao_baixado_por", SqlDbType.VarChar);
				objSqlParameter[26].Value = objVO.relacao_baixado_por; 
				
				objSqlParameter[27] = new SqlParameter("@relacao_fk_numr_op", SqlDbType.VarChar);
				objSqlParameter[27].Value = objVO.relacao_fk_numr_op;

                objSqlParameter[28] = new SqlParameter("@autorizado_por", SqlDbType.VarChar);
				objSqlParameter[28].Value = objVO.autorizado_por;
                
				// Declared Int, so fk_id_moeda must hold a value SqlClient can convert to an
				// integer when the command runs, or the call fails.
				objSqlParameter[29] = new SqlParameter("@fk_id_moeda", SqlDbType.Int);
				objSqlParameter[29].Value = objVO.fk_id_moeda;

				objSqlParameter[30] = new SqlParameter("@relacao_vlr_ipi", SqlDbType.VarChar);
				objSqlParameter[30].Value = objVO.relacao_vlr_ipi;

				objSqlParameter[31] = new SqlParameter("@relacao_vlr_icms", SqlDbType.VarChar);
				objSqlParameter[31].Value = objVO.relacao_vlr_icms;

				objSqlParameter[32] = new SqlParameter("@relacao_vlr_icms_st", SqlDbType.VarChar);
				objSqlParameter[32].Value = objVO.relacao_vlr_icms_st;

				// calcula_imposto, status and resp_frete are declared Char, while the totals and
				// the freight, insurance and other-charge values are declared Decimal. SqlClient
				// converts each property value to its declared type when the command runs, and a
				// value it cannot convert makes the whole save fail.
				objSqlParameter[33] = new SqlParameter("@calcula_imposto", SqlDbType.Char);
				objSqlParameter[33].Value = objVO.calcula_imposto;

				objSqlParameter[34] = new SqlParameter("@total_prod", SqlDbType.Decimal);
				objSqlParameter[34].Value = objVO.total_prod;

				objSqlParameter[35] = new SqlParameter("@total_icms", SqlDbType.Decimal);
				objSqlParameter[35].Value = objVO.total_icms;

				objSqlParameter[36] = new SqlParameter("@total_ipi", SqlDbType.Decimal);
				objSqlParameter[36].Value = objVO.total_ipi; 

				objSqlParameter[37] = new SqlParameter("@relacao_CFOP", SqlDbType.VarChar);
				objSqlParameter[37].Value = objVO.relacao_CFOP; 
				objSqlParameter[38] = new SqlParameter("@relacao_vlricms", SqlDbType.VarChar);
				objSqlParameter[38].Value = objVO.relacao_vlricms;
				objSqlParameter[39] = new SqlParameter("@relacao_iva", SqlDbType.VarChar);
				objSqlParameter[39].Value = objVO.relacao_iva;
				objSqlParameter[40] = new SqlParameter("@relacao_vlripi", SqlDbType.VarChar);
				// @relacao_vlripi is fed from relacao_vlr_ipi, the same property already sent as
				// @relacao_vlr_ipi, so both parameters carry the same value.
				objSqlParameter[40].Value = objVO.relacao_vlr_ipi;
				objSqlParameter[41] = new SqlParameter("@relacao_desconto", SqlDbType.VarChar);
				objSqlParameter[41].Value = objVO.relacao_desconto;
				objSqlParameter[42] = new SqlParameter("@relacao_base_icms_st", SqlDbType.VarChar);
				objSqlParameter[42].Value = objVO.relacao_base_icms_st;
				objSqlParameter[43] = new SqlParameter("@relacao_sit_tributaria_ICMS", SqlDbType.VarChar);
				objSqlParameter[43].Value = objVO.relacao_sit_tributaria_ICMS;
				objSqlParameter[44] = new SqlParameter("@relacao_perc_red_bc", SqlDbType.VarChar);
				objSqlParameter[44].Value = objVO.relacao_perc_red_bc;
				objSqlParameter[45] = new SqlParameter("@relacao_base_icms", SqlDbType.VarChar);
				objSqlParameter[45].Value = objVO.relacao_base_icms;
				objSqlParameter[46] = new SqlParameter("@relacao_perc_icms_st", SqlDbType.VarChar);
                objSqlParameter[46].Value = objVO.relacao_perc_icms_st;
                objSqlParameter[47] = new SqlParameter("@relacao_STIPI", SqlDbType.VarChar);
                objSqlParameter[47].Value = objVO.relacao_STIPI;
                objSqlParameter[48] = new SqlParameter("@relacao_BaseIPI", SqlDbType.VarChar);
                objSqlParameter[48].Value = objVO.relacao_BaseIPI;
                objSqlParameter[49] = new SqlParameter("@relacao_STPis", SqlDbType.VarChar);
                objSqlParameter[49].Value = objVO.relacao_STPis;
                objSqlParameter[50] = new SqlParameter("@relacao_BasePis", SqlDbType.VarChar);
                objSqlParameter[50].Value = objVO.relacao_BasePis;
                objSqlParameter[51] = new SqlParameter("@relacao_VlrAliqPis", SqlDbType.VarChar);
                objSqlParameter[51].Value = objVO.relacao_VlrAliqPis;
                objSqlParameter[52] = new SqlParameter("@relacao_PercPis", SqlDbType.VarChar);
                objSqlParameter[52].Value = objVO.relacao_PercPis;
                objSqlParameter[53] = new SqlParameter("@relacao_VlrPis", SqlDbType.VarChar);
                objSqlParameter[53].Value = objVO.relacao_VlrPis;
                objSqlParameter[54] = new SqlParameter("@relacao_STCofins", SqlDbType.VarChar);
                objSqlParameter[54].Value = objVO.relacao_STCofins;
                objSqlParameter[55] = new SqlParameter("@relacao_BaseCofins", SqlDbType.VarChar);
                objSqlParameter[55].Value = objVO.relacao_BaseCofins;
                objSqlParameter[56] = new SqlParameter("@relacao_VlrAliqCofins", SqlDbType.VarChar);
                objSqlParameter[56].Value = objVO.relacao_VlrAliqCofins;
                objSqlParameter[57] = new SqlParameter("@relacao_PercCofins", SqlDbType.VarChar);
                objSqlParameter[57].Value = objVO.relacao_PercCofins;
                objSqlParameter[58] = new SqlParameter("@relacao_VlrCofins", SqlDbType.VarChar);
                objSqlParameter[58].Value = objVO.relacao_VlrCofins;
                objSqlParameter[59] = new SqlParameter("@relacao_origem", SqlDbType.VarChar);
				objSqlParameter[59].Value = objVO.relacao_origem;
				objSqlParameter[60] = new SqlParameter("@status", SqlDbType.Char);
				objSqlParameter[60].Value = objVO.status;

				objSqlParameter[61] = new SqlParameter("@vlr_frete", SqlDbType.Decimal);
				objSqlParameter[61].Value = objVO.vlr_frete;

				objSqlParameter[62] = new SqlParameter("@vlr_seguro", SqlDbType.Decimal);
				objSqlParameter[62].Value = objVO.vlr_seguro;

				objSqlParameter[63] = new SqlParameter("@vlr_outras_despesas", SqlDbType.Decimal);
				objSqlParameter[63].Value = objVO.vlr_outras_despesas;

				objSqlParameter[64] = new SqlParameter("@resp_frete", SqlDbType.Char);
				objSqlParameter[64].Value = objVO.resp_frete;

                objSqlParameter[65] = new SqlParameter("@total_pedido", SqlDbType.Decimal);
                objSqlParameter[65].Value = objVO.total_pedido;

                objSqlParameter[66] = new SqlParameter("@relacao_obs_entrega", SqlDbType.VarChar);
                objSqlParameter[66].Value = objVO.relacao_obs_entrega; 

				// Uses the connection object returned by DataConexao.Instance.obterConnection()
				// rather than the connection string the DataSet methods open their own connections
				// with.
				object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PEDIDO_COMPRAS_SALVAR", objSqlParameter);

                // Any non-null result, DBNull included, is converted with ToString; only a null
                // from ExecuteScalar makes the method return null.
                if (result != null)
                {
					return result.ToString();
                }
				return null;
			}
            catch (Exception exc)
            {
				throw exc;
			}
		}

		/// <summary>
		/// Writes the integer value of StatusCompra.Cancelado into objVO.status as decimal text,
		/// not the member's name, and then saves every field of objVO through SalvarPedidoCompras.
		/// The caller's object keeps the new status even if the save throws, and fields not loaded
		/// on objVO are sent as they stand.
		/// </summary>
		public string CancelarPedidoCompras(PedidoCompras objVO)
		{
			try
			{
				objVO.status = ((int)PedidoCompras.StatusCompra.Cancelado).ToString();
				return SalvarPedidoCompras(objVO);
			}
			catch (Exception exc)
			{
				throw exc;
			}
		}

        /// <summary>
        /// Because objVO.status is changed before the save, the caller's object keeps the closed
        /// status even when SalvarPedidoCompras throws.
        /// </summary>
        public string BaixarPedidoCompras(PedidoCompras objVO)
        {
            try
            {
                // This sets status "2" (closed) and saves the whole order, as
                // CancelarPedidoCompras does. Callers must pass a fully loaded objVO.
                objVO.status = ((int)PedidoCompras.StatusCompra.Encerrado).ToString();
                return SalvarPedidoCompras(objVO);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

		/// <summary>
		/// Sends only the company key and order code to PR_PEDIDO_COMPRAS_EXCLUI, over the same
		/// connection source as the save. The result is handled as in SalvarPedidoCompras: a
		/// non-null scalar comes back as text, otherwise null.
		/// </summary>
		public string ExcluirPedidoCompras(PedidoCompras objVO)
        {
			
			try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
			
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_cod_emp; 
				
                objSqlParameter[1] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_pedido; 
				
                object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PEDIDO_COMPRAS_EXCLUI", objSqlParameter);

                if (result != null)
                {
					return result.ToString();
                }
				return null;
			}
            catch (Exception exc)
            {
				throw exc;
			}
		}
    }
}
