/*
 * Wraps the sales-order stored procedures and one direct SQL query behind a single shared object.
 * Reads take three routes: ListPedidoVenda streams rows through the data layer's reader and maps
 * each one with PopulateObjectReader, while ListaPedidoVendasDS, ListaPedidoVendas and
 * RelatorioPedidoVendas fill a DataSet over their own connection. Writes and actions (save,
 * delete, invoice, cancel, copy, credit release) build a parameter array and hand it to
 * DataExecuteScalar, then turn its result into a string. No call depends on an earlier one,
 * because every method builds its parameters and readers in locals. The listing filters share one
 * convention: a client code of 0 means no client filter and is sent as SQL NULL.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;


namespace DrasaZa.controller
{
        /// <summary>
        /// Singleton facade over the sales-order stored procedures. The one shared instance is
        /// built by the static constructor and handed out through Instance. The instance fields
        /// objSqlParameter and dr are shadowed by locals, so each call has its own parameters and reader.
        /// </summary>
        public class PedidoVendasFacade
        {
            /// <summary>
            /// Holds the one shared instance. Being static readonly, it can only be assigned in the
            /// static constructor, so Instance always hands out the same object.
            /// </summary>
            private static readonly PedidoVendasFacade objPedidoVendasFacade;
            private SqlParameter[] objSqlParameter;
            private data.NullableDataReader dr;

        /// <summary>
        /// The static constructor runs once, before Instance is first read, so Instance never
        /// returns null.
        /// </summary>
        static PedidoVendasFacade()
        {
            // The runtime runs a static constructor once per type, before any static member is
            // used, and blocks other threads until it finishes. Concurrent first reads of Instance
            // therefore all see this same object.
            objPedidoVendasFacade = new  controller.PedidoVendasFacade (); 
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get a PedidoVendasFacade.
        /// </summary>
        private PedidoVendasFacade()
        {
        }

        /// <summary>
        /// Callers reach every method through this property. The methods keep their parameter
        /// arrays and readers in locals, so concurrent callers on the shared object never share
        /// those arrays or readers.
        /// </summary>
        public static  PedidoVendasFacade  Instance
        {
            get
            {
                // Returns the field set by the static constructor. Nothing reassigns it
                // afterwards.
                return objPedidoVendasFacade;
            }
        }

        /// <summary>
        /// Lists orders through PR_PEDIDO_VENDAS_LISTAR and maps each row with
        /// PopulateObjectReader. An empty result gives an empty list, never null. Twelve parameters
        /// are always sent, and every filter field is passed through as is, except fk_cod_clie.
        /// </summary>
        public List<PedidoVendas> ListPedidoVenda(PedidoVendas objVO)
        {
            // The list is created before any database work. A query that returns no rows leaves it
            // empty, and it is returned as is.
            List<PedidoVendas> _list = new List<PedidoVendas>();
            // Declared outside the try and set to null so the finally block can tell whether a
            // reader was ever obtained. If ExecuteReader throws, dr stays null and the finally
            // block skips Close and Dispose.
            data.NullableDataReader dr = null;

            // Covers parameter building, execution and row mapping alike. A failure in any of them
            // ends in the same catch and the same finally.
            try
            {
                // The array size must match the number of slots filled below. A new slot needs the
                // size raised too, or the assignment throws IndexOutOfRangeException.
                SqlParameter[] objSqlParameter = new SqlParameter[12];
                // Parameters are typed explicitly, so the value is converted to the declared SQL
                // type when the command runs. A property that holds null leaves Value null, and
                // SqlClient then sends the parameter as DEFAULT. The procedure uses its own
                // default for it, or fails if it has none.
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_pedido;
                objSqlParameter[2] = new SqlParameter("@fk_cod_vendedor", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_vendedor;
                // status is declared Int here. SalvarPedidoVendas declares the same property as
                // VarChar.
                objSqlParameter[3] = new SqlParameter("@status", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.status;
                // No Size is set on this VarChar, so SqlClient infers it from the length of the
                // value it is given.
                objSqlParameter[4] = new SqlParameter("@nome_fant_clie", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.nome_fant_clie;
                objSqlParameter[5] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                // A client code of 0 counts as "no client filter" and is sent as SQL NULL. Any
                // other value, negative ones included, is sent unchanged. For example, fk_cod_clie
                // = 0 sends NULL, while fk_cod_clie = 57 sends 57.
                if (objVO.fk_cod_clie != 0)
                {
                    objSqlParameter[5].Value = objVO.fk_cod_clie;
                }
                else
                {
                    objSqlParameter[5].Value = DBNull.Value;
                }
                // The issue-date range is sent as two separate bounds. Either bound can be left
                // null on its own, which sends DEFAULT for that parameter.
                objSqlParameter[6] = new SqlParameter("@dt_emissao_ini", SqlDbType.DateTime);
                objSqlParameter[6].Value = objVO.dt_emissao_ini;
                objSqlParameter[7] = new SqlParameter("@dt_emissao_fim", SqlDbType.DateTime);
                objSqlParameter[7].Value = objVO.dt_emissao_fim;
                // The cost-centre code and sub-code are sent as VarChar, even though they are read
                // back in PopulateObjectReader inside try blocks that tolerate their absence.
                objSqlParameter[8] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.fk_cod_cc;
                objSqlParameter[9] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.fk_sub_cod_cc;
                // vendedor_logado and cod_gerente are sent on every call. How they narrow the
                // result is decided inside the procedure.
                objSqlParameter[10] = new SqlParameter("@vendedor_logado", SqlDbType.Int);
                objSqlParameter[10].Value = objVO.vendedor_logado;
                objSqlParameter[11] = new SqlParameter("@cod_gerente", SqlDbType.Int);
                objSqlParameter[11].Value = objVO.cod_gerente;
                // The reader stays open while rows are read. The finally block below closes and
                // disposes it after the list is built, or after a mapping failure.
                dr = data.DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PEDIDO_VENDAS_LISTAR", objSqlParameter);
                // Read moves to the next row and returns false once the rows run out. Zero rows
                // skip the loop and return the empty list.
                while (dr.Read())
                {
                    // The mapper reads the row the reader is on now, so it must be called before
                    // the next Read. If a required column is missing, the exception leaves the
                    // loop partway through, and the partly built list is discarded.
                    _list.Add(PopulateObjectReader(dr));
                }
                // Returning from inside the try still runs the finally block first, so the reader
                // is closed before the caller gets the list.
                return _list;
            }
            catch (Exception e)
            {
                // Any failure is rethrown to the caller. Nothing is swallowed here.
                throw e;
            }
            finally
            {
                // The null test matters when ExecuteReader itself failed. In that case there is
                // nothing to close.
                if (dr != null)
                {
                    // Close ends the reader. The Dispose call that follows releases whatever the
                    // data-layer wrapper holds.
                    dr.Close();
                    // Dispose runs after Close and on every path that obtained a reader: success,
                    // mapping failure or rethrow.
                    dr.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the raw PR_PEDIDO_VENDAS_LISTAR result as a DataSet. It uses its own connection,
        /// which the using blocks dispose. Each null filter property is sent as DBNull.Value rather
        /// than left out, so the procedure always receives all twelve parameters.
        /// SqlDataAdapter.Fill opens and closes the connection itself.
        /// </summary>
        public System.Data.DataSet ListaPedidoVendasDS(PedidoVendas objVO)
        {
            // The DataSet is created outside the using blocks so it outlives the connection. It
            // holds its rows in memory and is still usable after the connection is disposed.
            System.Data.DataSet ds = new System.Data.DataSet();
            // The connection string comes from the DataConexao singleton, and each call builds a
            // new SqlConnection from it. SqlClient pools connections that share the same string.
            string strConnectionString = DrasaZa.data.DataConexao.Instance.StrConnectionString;
            try
            {
                // Disposing the connection at the end of this block closes it even when Fill
                // throws.
                using (SqlConnection cn = new SqlConnection(strConnectionString))
                {
                    // The command is bound to the connection here. The procedure name must match
                    // the database exactly, because CommandType is set to StoredProcedure on the
                    // next line.
                    using (SqlCommand command = new SqlCommand("PR_PEDIDO_VENDAS_LISTAR", cn))
                    {
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        // The adapter gets no command in its constructor. SelectCommand is
                        // assigned next, and Fill uses only that command.
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = command;
                            // fk_cod_emp is the only filter added without a null test, so whatever
                            // it holds is sent directly. AddWithValue infers the SQL type from the
                            // runtime type of the value, for example Int for an int.
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            // A filter property that is null becomes SQL NULL. A non-null value is
                            // passed through with its type inferred by AddWithValue.
                            if (objVO.cod_pedido != null)
                            {
                                // Because AddWithValue infers the type, a string property is sent
                                // as NVarChar and an int as Int. The declared types used by
                                // ListPedidoVenda do not apply on this path.
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", objVO.cod_pedido);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", DBNull.Value);
                            }
                            // fk_cod_vendedor follows the same rule as cod_pedido: a non-null
                            // value is sent with its inferred type, and null becomes SQL NULL.
                            if (objVO.fk_cod_vendedor != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", objVO.fk_cod_vendedor);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                            }
                            // Unlike ListPedidoVenda, a null status here is sent as an explicit
                            // SQL NULL rather than as DEFAULT. The two listing paths can therefore
                            // behave differently when the procedure's default is not NULL.
                            if (objVO.status != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }
                            // The client name filter is sent as text. Any partial or exact
                            // matching is done inside the procedure.
                            if (objVO.nome_fant_clie != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", objVO.nome_fant_clie);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", DBNull.Value);
                            }
                            // fk_cod_clie uses 0, not null, to mean "no client". This matches
                            // ListPedidoVenda and RelatorioPedidoVendas.
                            if (objVO.fk_cod_clie != 0)
                            {
                                // Any non-zero client code is sent. For example, 12 is sent as 12
                                // and -1 is sent as -1. Only 0 is turned into NULL.
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            // The two issue-date bounds are tested separately, so a range with
                            // only a start or only an end sends NULL for the missing side.
                            if (objVO.dt_emissao_ini != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.dt_emissao_ini);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);
                            }
                            if (objVO.dt_emissao_fim != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.dt_emissao_fim);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);
                            }
                            // The one-line if/else form follows the same rule as the braced blocks
                            // above: null becomes DBNull.Value, and anything else is sent as is.
                            if (objVO.fk_cod_cc != null) adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            else adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            if (objVO.fk_sub_cod_cc != null) adapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            else adapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            // vendedor_logado and cod_gerente are null-tested like the other
                            // filters. Their parameters are always present, with either a value or
                            // SQL NULL.
                            if (objVO.vendedor_logado != null) adapter.SelectCommand.Parameters.AddWithValue("@vendedor_logado", objVO.vendedor_logado);
                            else adapter.SelectCommand.Parameters.AddWithValue("@vendedor_logado", DBNull.Value);
                            if (objVO.cod_gerente != null) adapter.SelectCommand.Parameters.AddWithValue("@cod_gerente", objVO.cod_gerente);
                            else adapter.SelectCommand.Parameters.AddWithValue("@cod_gerente", DBNull.Value);
                            
                            // Fill adds one table per result set the procedure returns. If the
                            // procedure returns no rows, the DataSet still holds an empty table.
                            adapter.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Failures are rethrown. When an exception is thrown, the caller never receives a
                // partly filled DataSet.
                throw err;
            }
            // This runs only after Fill has completed and every using block has disposed its
            // object. The caller receives a fully filled DataSet.
            return ds;
        }

        /// <summary>
        /// Report data for PR_REL_PEDIDO_VENDAS. It takes a different filter set from the listing:
        /// salesperson name instead of code, creation dates instead of issue dates, plus a sort
        /// option. Every parameter is always sent, and null properties become DBNull.Value.
        /// </summary>
        public System.Data.DataSet ListaPedidoVendas(PedidoVendas objVO)
        {
            // The DataSet is declared outside the connection's scope so it can be returned after
            // the connection is disposed.
            System.Data.DataSet ds = new System.Data.DataSet();
            // This reads the same connection string as the other DataSet methods. Each call opens
            // its own connection.
            string strConnectionString = DrasaZa.data.DataConexao.Instance.StrConnectionString;
            try
            {
                // The using block closes the connection when the report is filled or when an
                // exception leaves the block.
                using (SqlConnection cn = new SqlConnection(strConnectionString))
                {
                    // PR_REL_PEDIDO_VENDAS is a different procedure from the listing one. Its
                    // parameter names must match this set, not the listing set.
                    using (SqlCommand command = new SqlCommand("PR_REL_PEDIDO_VENDAS", cn))
                    {
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            // Assigning the command makes it the adapter's SelectCommand, which is
                            // the only command Fill executes.
                            adapter.SelectCommand = command;                           
                            // As in the listing, the company code is sent without a null test and
                            // with its type inferred from its value.
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            if (objVO.cod_pedido != null) adapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", objVO.cod_pedido);
                            else adapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", DBNull.Value);
                            // This filters on the salesperson's name as text. Filtering by
                            // salesperson code is not available through this call.
                            if (objVO.nome_vendedor != null) adapter.SelectCommand.Parameters.AddWithValue("@nome_vendedor", objVO.nome_vendedor);
                            else adapter.SelectCommand.Parameters.AddWithValue("@nome_vendedor", DBNull.Value);
                            // cod_clie is null-checked here. The listing methods use fk_cod_clie
                            // with 0 as "no client" instead.
                            if (objVO.cod_clie != null) adapter.SelectCommand.Parameters.AddWithValue("@cod_clie", objVO.cod_clie);
                            else adapter.SelectCommand.Parameters.AddWithValue("@cod_clie", DBNull.Value);
                            // A null status becomes SQL NULL. Any other value is sent with the
                            // type AddWithValue infers.
                            if (objVO.status != null) adapter.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            else adapter.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            // The creation-date bounds are independent. Leaving one null sends
                            // NULL for that side only.
                            if (objVO.dt_criacao_ini != null) adapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", objVO.dt_criacao_ini);
                            else adapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DBNull.Value);
                            if (objVO.dt_criacao_fim != null) adapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", objVO.dt_criacao_fim);
                            else adapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DBNull.Value);
                            // @ordenacao is passed through unchanged. Its meaning is decided
                            // inside the procedure.
                            if (objVO.ordenacao != null) adapter.SelectCommand.Parameters.AddWithValue("@ordenacao", objVO.ordenacao);
                            else adapter.SelectCommand.Parameters.AddWithValue("@ordenacao", DBNull.Value);
                            // The connection is closed when Fill starts, so Fill opens it and
                            // closes it again itself. The using blocks then dispose it.
                            adapter.Fill(ds);
                                                              
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The exception goes straight back to the caller, and the partly filled DataSet is
                // discarded.
                throw err;
            }
            // This is reached only after a successful Fill.
            return ds;
        }

        /// <summary>
        /// Builds one PedidoVendas from the current reader row. The columns read before the first
        /// try block must exist in every result set that uses this mapper, or the indexer throws
        /// and the whole listing fails. NULL handling is left to the UtilitarioDBNull helpers.
        /// </summary>
        private PedidoVendas PopulateObjectReader(data.NullableDataReader dr)
        {
            // Properties that this method never assigns keep whatever default PedidoVendas gives
            // them. So do the optional properties whose reads fail below.
            PedidoVendas objVO = new PedidoVendas();

            // Columns are looked up by name, not position. The procedure can return them in any
            // order, but each name must be spelled as here.
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.cod_pedido= UtilitarioDBNull.Instance.DBNullInt(dr["cod_pedido"]);
            // DBNullString converts this column's value for a string property. Whatever it returns
            // for a database NULL is what the property receives.
            objVO.fk_cpf_cnpj_clie= UtilitarioDBNull.Instance.DBNullString(dr["fk_cpf_cnpj_clie"]);
            objVO.contato = UtilitarioDBNull.Instance.DBNullString(dr["contato"]);
            objVO.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            objVO.ddd = UtilitarioDBNull.Instance.DBNullString(dr["ddd"]);
            objVO.telefone = UtilitarioDBNull.Instance.DBNullString(dr["telefone"]);
            objVO.ddd_fax = UtilitarioDBNull.Instance.DBNullString(dr["ddd_fax"]);
            objVO.fax = UtilitarioDBNull.Instance.DBNullString(dr["fax"]);
            // fk_cod_pgto uses DBNullInt, like fk_cod_emp and cod_pedido.
            objVO.fk_cod_pgto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pgto"]);
            // fk_cod_vendedor, cod_gerente, fk_cod_transp and fk_cod_orcamento go through
            // DBNullInt1, not DBNullInt, so their NULL handling can differ from the other integer
            // columns.
            objVO.fk_cod_vendedor = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_vendedor"]);
            objVO.cod_gerente = UtilitarioDBNull.Instance.DBNullInt1(dr["cod_gerente"]);
            // The commission percentage goes through DBNullDouble, the same helper used for
            // total_pedido and the optional freight, insurance and other-expense columns.
            objVO.perc_comissao= UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao"]);
            objVO.tipo_frete= UtilitarioDBNull.Instance.DBNullString(dr["tipo_frete"]);
            objVO.fk_cod_transp= UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_transp"]);
            // status is read with DBNullInt, so it is stored as an integer here, even though
            // SalvarPedidoVendas sends it as VarChar.
            objVO.status= UtilitarioDBNull.Instance.DBNullInt(dr["status"]);
            objVO.fk_cod_orcamento= UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_orcamento"]);
            // Creation and change timestamps use DBNullDateTime, and both are required columns of
            // this mapper.
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objVO.criado_por= UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            // nome_fant_clie is required here, so every result set mapped by this method must
            // include the client's trade name.
            objVO.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            objVO.total_pedido = UtilitarioDBNull.Instance.DBNullDouble(dr["total_pedido"]);
            objVO.completo = UtilitarioDBNull.Instance.DBNullString(dr["completo"]);
            // fk_cod_clie is the last required column. A failure up to and including this line
            // aborts the row and the whole listing.
            objVO.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]);
            // From here on, each column read sits in its own empty catch. A column missing from
            // the result set, or a failed conversion, leaves that property at its default instead
            // of aborting the row. This lets result sets without these columns share the mapper.
            // The catch also hides real conversion errors, so a property that is always at its
            // default may point to a type mismatch.
            try
            {
                // Each optional column has its own try. A failure in one leaves only that property
                // at its default, and reading continues with the next column.
                objVO.tipo_comissao = UtilitarioDBNull.Instance.DBNullString(dr["tipo_comissao"]);
            }
            catch
            {
            }
            try
            {
                // item_transp is read as an integer and sent back as Int by SalvarPedidoVendas.
                objVO.item_transp = UtilitarioDBNull.Instance.DBNullInt(dr["item_transp"]);
            }
            catch
            {
            }
            try
            {
                // The driver text is optional here, but SalvarPedidoVendas always sends it.
                objVO.motorista_transp = UtilitarioDBNull.Instance.DBNullString(dr["motorista_transp"]);
            }
            catch
            {
            }
            try
            {
                // nota_gerada is read only here. No method in this class sends it to a procedure.
                objVO.nota_gerada = UtilitarioDBNull.Instance.DBNullInt(dr["nota_gerada"]);
            }
            catch
            {
            }
            try
            {
                // fk_cod_cc is also a listing filter, but as a result column it is optional. A
                // result set without it leaves the property at its default.
                objVO.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            }
            catch
            {
            }
            try
            {
                objVO.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);
            }
            catch
            {
            }
            try
            {
                // Freight, insurance and other expenses are read with DBNullDouble.
                // SalvarPedidoVendas sends the same properties as Decimal.
                objVO.vlr_frete = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_frete"]);
            }
            catch
            {
            }
            try
            {
                objVO.vlr_seguro = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_seguro"]);
            }
            catch
            {
            }
            try
            {
                objVO.outras_desp = UtilitarioDBNull.Instance.DBNullDouble(dr["outras_desp"]);
            }
            catch
            {
            }
            try
            {
                // resp_frete is read as a string and sent back as a Char parameter on save.
                objVO.resp_frete = UtilitarioDBNull.Instance.DBNullString(dr["resp_frete"]);
            }
            catch
            {
            }
            try
            {
                // The two weighing-control columns are separate optional reads. One can be present
                // while the other is missing.
                objVO.controle_pesagem = UtilitarioDBNull.Instance.DBNullString(dr["controle_pesagem"]);
            }
            catch
            {
            }
            try
            {
                objVO.controle_pesagem_fazenda = UtilitarioDBNull.Instance.DBNullString(dr["controle_pesagem_fazenda"]);
            }
            catch
            {
            }
            try
            {
                // contra_apresentacao is read as a string here and sent back as a Char parameter
                // by SalvarPedidoVendas.
                objVO.contra_apresentacao = UtilitarioDBNull.Instance.DBNullString(dr["contra_apresentacao"]);
            }
            catch
            {
            }
            try
            {
                // uf is read only here. SalvarPedidoVendas does not send it back.
                objVO.uf = UtilitarioDBNull.Instance.DBNullString(dr["uf"]);
            }
            catch
            {
            }
            try
            {
                // The issue date is optional in the row, even though ListPedidoVenda filters by an
                // issue-date range.
                objVO.dt_emissao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_emissao"]);
            }
            catch
            {
            }
            try
            {
                // fk_seq_banco goes through DBNullInt, not DBNullInt1, unlike the other optional
                // key columns such as fk_cod_contato.
                objVO.fk_seq_banco = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_banco"]);
            }
            catch
            {
            }
            try
            {
                // calcula_imposto is a text flag here and a Char parameter on save.
                objVO.calcula_imposto = UtilitarioDBNull.Instance.DBNullString(dr["calcula_imposto"]);
            }
            catch
            {
            }
            try
            {
                // observacao is optional, so a result set without it leaves the property at its
                // default rather than failing the row.
                objVO.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]);
            }
            catch
            {
            }
            try
            {
                // origem_orcamento is read only here. SalvarPedidoVendas does not send it back.
                objVO.origem_orcamento = UtilitarioDBNull.Instance.DBNullString(dr["origem_orcamento"]);
            }
            catch
            {
            }
            try
            {
                // consumidor_final is required by no result set. A missing column simply leaves
                // the property at its default.
                objVO.consumidor_final = UtilitarioDBNull.Instance.DBNullString(dr["consumidor_final"]);
            }
            catch
            {
            }
            try
            {
                // fk_cod_contato uses DBNullInt1, the same helper as the required salesperson and
                // carrier codes.
                objVO.fk_cod_contato = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_contato"]);
            }
            catch
            {
            }
            try
            {
                // nome_contato is read only here. SalvarPedidoVendas sends fk_cod_contato but not
                // the name.
                objVO.nome_contato = UtilitarioDBNull.Instance.DBNullString(dr["nome_contato"]);
            }
            catch
            {
            }
            try
            {
                // fk_id_lista_preco also uses DBNullInt1 and is sent back as Int by
                // SalvarPedidoVendas.
                objVO.fk_id_lista_preco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_lista_preco"]);
            }
            catch
            {
            }
            // Weight and volume columns use DBNullDouble1, not DBNullDouble like the money
            // columns, so their NULL result can differ.
            try
            {
                // The gross weight is stored as whatever DBNullDouble1 returns and sent back as
                // Decimal on save.
                objVO.peso_bruto = UtilitarioDBNull.Instance.DBNullDouble1(dr["peso_bruto"]);
            }
            catch
            {
            }
            try
            {
                // The net weight follows the same path as the gross weight.
                objVO.peso_liquido = UtilitarioDBNull.Instance.DBNullDouble1(dr["peso_liquido"]);
            }
            catch
            {
            }
            try
            {
                // despesa_compor_bc is read as a string and sent back as a Char parameter by
                // SalvarPedidoVendas.
                objVO.despesa_compor_bc = UtilitarioDBNull.Instance.DBNullString(dr["despesa_compor_bc"]);
            }
            catch
            {
            }
            try
            {
                // volume uses DBNullDouble1, like the weight columns, and is sent back as Decimal
                // on save.
                objVO.volume = UtilitarioDBNull.Instance.DBNullDouble1(dr["volume"]);
            }
            catch
            {
            }
            try
            {
                // numr_ped_compra is the last optional column. It is also the last parameter
                // SalvarPedidoVendas sends.
                objVO.numr_ped_compra = UtilitarioDBNull.Instance.DBNullString(dr["numr_ped_compra"]);
            }
            catch
            {
            }
            // The object is returned even if every optional column was missing.
            return objVO;
        }

        /// <summary>
        /// Saves an order through PR_PEDIDO_VENDAS_SALVAR and returns the procedure's scalar result
        /// as text, or null when the scalar is null. Header fields are sent as typed parameters.
        /// Item, tax, commission and installment data travel as VarChar "relacao_*" lists, which
        /// the procedure splits. All lists therefore need the same item count and order. Null
        /// properties are assigned as null, not DBNull.Value.
        /// </summary>
        public string SalvarPedidoVendas(PedidoVendas objVO)
        {
            // Every step, from building the array to converting the result, is inside this try, so
            // any failure reaches the same rethrow.
            try
            {
                // There are 107 slots, indexed 0 to 106. Adding a parameter means raising this
                // size and using the next free index. Reusing an index silently replaces the
                // earlier parameter.
                SqlParameter[] objSqlParameter = new SqlParameter[107];
                // cod_pedido is sent as VarChar here, while the listing, delete and cancel calls
                // send it as Int.
                objSqlParameter[0] = new SqlParameter("@cod_pedido", SqlDbType.VarChar);
                // Because the parameter is VarChar, a numeric order code is converted to text when
                // the command runs. For example, 1234 is sent as the text "1234".
                objSqlParameter[0].Value = objVO.cod_pedido;
                objSqlParameter[1] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                // Here the client code goes through without the 0-to-NULL rule the listing methods
                // apply. A value of 0 is sent as 0.
                objSqlParameter[1].Value = objVO.fk_cod_clie;
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;
                objSqlParameter[3] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                // criado_por and alterado_por are both sent on every save. The procedure decides
                // which of them it uses.
                objSqlParameter[3].Value = objVO.criado_por;
                objSqlParameter[4] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.alterado_por;
                objSqlParameter[5] = new SqlParameter("@vlr_frete", SqlDbType.Decimal);
                // No precision or scale is set on these Decimal parameters, so SqlClient derives
                // them from each value as it is sent.
                objSqlParameter[5].Value = objVO.vlr_frete;
                objSqlParameter[6] = new SqlParameter("@vlr_seguro", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.vlr_seguro;
                objSqlParameter[7] = new SqlParameter("@status", SqlDbType.VarChar);
                // status is VarChar here, while the listing declares it Int. An integer status is
                // sent as its text.
                objSqlParameter[7].Value = objVO.status;
                objSqlParameter[8] = new SqlParameter("@outras_desp", SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.outras_desp;
                objSqlParameter[9] = new SqlParameter("@desconto", SqlDbType.VarChar);
                // desconto is sent as VarChar, separate from the per-item relacao_desconto list.
                objSqlParameter[9].Value = objVO.desconto;
                objSqlParameter[10] = new SqlParameter("@fk_cod_pgto", SqlDbType.Int);
                objSqlParameter[10].Value = objVO.fk_cod_pgto;
                objSqlParameter[11] = new SqlParameter("@fk_cod_transp", SqlDbType.Int);
                objSqlParameter[11].Value = objVO.fk_cod_transp;
                objSqlParameter[12] = new SqlParameter("@relacao_produto", SqlDbType.VarChar);
                // relacao_produto leads the per-item lists. Each of the following relacao_*
                // parameters must carry its entries in the same item order.
                objSqlParameter[12].Value = objVO.relacao_produto;
                objSqlParameter[13] = new SqlParameter("@relacao_kitproduto", SqlDbType.VarChar);
                // The kit list is sent alongside the product list. How the two combine is decided
                // by the procedure.
                objSqlParameter[13].Value = objVO.relacao_kitproduto;
                objSqlParameter[14] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.relacao_qtde;
                objSqlParameter[15] = new SqlParameter("@relacao_vlrunitario", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.relacao_vlrunitario;
                objSqlParameter[16] = new SqlParameter("@relacao_cfop", SqlDbType.VarChar);
                // The property is relacao_CFOP, but the parameter is @relacao_cfop. The parameter
                // name is the one the procedure must declare.
                objSqlParameter[16].Value = objVO.relacao_CFOP;
                objSqlParameter[17] = new SqlParameter("@relacao_percicms", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.relacao_percicms;
                objSqlParameter[18] = new SqlParameter("@relacao_vlricms", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.relacao_vlricms;
                objSqlParameter[19] = new SqlParameter("@relacao_percipi", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.relacao_percipi;
                objSqlParameter[20] = new SqlParameter("@relacao_vlripi", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.relacao_vlripi;
                objSqlParameter[21] = new SqlParameter("@fk_cod_vendedor", SqlDbType.Int);
                // The first salesperson and the manager are typed Int. The third and fourth
                // salespeople are added further down.
                objSqlParameter[21].Value = objVO.fk_cod_vendedor;
                objSqlParameter[22] = new SqlParameter("@cod_gerente", SqlDbType.Int);
                objSqlParameter[22].Value = objVO.cod_gerente;
                objSqlParameter[23] = new SqlParameter("@relacao_desconto", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.relacao_desconto;
                objSqlParameter[24] = new SqlParameter("@relacao_base_icms_st", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.relacao_base_icms_st;
                objSqlParameter[25] = new SqlParameter("@relacao_vlr_icms_st", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.relacao_vlr_icms_st;
                objSqlParameter[26] = new SqlParameter("@relacao_sit_tributaria_ICMS", SqlDbType.VarChar);
                // The tax-situation list for ICMS sits between value lists. Like all the others,
                // it needs one entry per item.
                objSqlParameter[26].Value = objVO.relacao_sit_tributaria_ICMS;
                objSqlParameter[27] = new SqlParameter("@relacao_desc_produto", SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.relacao_desc_produto;
                objSqlParameter[28] = new SqlParameter("@relacao_origem", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.relacao_origem;
                objSqlParameter[29] = new SqlParameter("@relacao_perc_red_bc", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.relacao_perc_red_bc;
                objSqlParameter[30] = new SqlParameter("@relacao_base_icms", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.relacao_base_icms;
                // The procedure names end in an underscore: @total_pedido_ and @total_produto_.
                // They must match the procedure exactly. total_prod feeds @total_produto_.
                objSqlParameter[31] = new SqlParameter("@total_pedido_", SqlDbType.Decimal);
                objSqlParameter[31].Value = objVO.total_pedido;
                objSqlParameter[32] = new SqlParameter("@total_produto_", SqlDbType.Decimal);
                objSqlParameter[32].Value = objVO.total_prod;
                objSqlParameter[33] = new SqlParameter("@relacao_vlr_icms", SqlDbType.VarChar);
                objSqlParameter[33].Value = objVO.relacao_vlr_icms;
                objSqlParameter[34] = new SqlParameter("@relacao_perc_icms_st", SqlDbType.VarChar);
                objSqlParameter[34].Value = objVO.relacao_perc_icms_st;
                // Char parameters such as this one and the others marked Char carry
                // single-character flag values as stored by the procedure.
                objSqlParameter[35] = new SqlParameter("@contra_apresentacao", SqlDbType.Char);
                objSqlParameter[35].Value = objVO.contra_apresentacao;
                objSqlParameter[36] = new SqlParameter("@consumidor_final", SqlDbType.Char);
                objSqlParameter[36].Value = objVO.consumidor_final;
                objSqlParameter[37] = new SqlParameter("@iesubtribut", SqlDbType.VarChar);
                // The property IEsubtribut feeds @iesubtribut. This is a single header value, not
                // a per-item list.
                objSqlParameter[37].Value = objVO.IEsubtribut;
                objSqlParameter[38] = new SqlParameter("@relacao_STIPI", SqlDbType.VarChar);
                // From here through @relacao_VlrCofins, the IPI, PIS and COFINS data arrive as
                // per-item text lists in the same item order.
                objSqlParameter[38].Value = objVO.relacao_STIPI;
                objSqlParameter[39] = new SqlParameter("@relacao_BaseIPI", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacao_BaseIPI;
                objSqlParameter[40] = new SqlParameter("@relacao_STPis", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.relacao_STPis;
                objSqlParameter[41] = new SqlParameter("@relacao_BasePis", SqlDbType.VarChar);
                objSqlParameter[41].Value = objVO.relacao_BasePis;
                objSqlParameter[42] = new SqlParameter("@relacao_VlrAliqPis", SqlDbType.VarChar);
                objSqlParameter[42].Value = objVO.relacao_VlrAliqPis;
                objSqlParameter[43] = new SqlParameter("@relacao_PercPis", SqlDbType.VarChar);
                objSqlParameter[43].Value = objVO.relacao_PercPis;
                objSqlParameter[44] = new SqlParameter("@relacao_VlrPis", SqlDbType.VarChar);
                objSqlParameter[44].Value = objVO.relacao_VlrPis;
                objSqlParameter[45] = new SqlParameter("@relacao_STCofins", SqlDbType.VarChar);
                objSqlParameter[45].Value = objVO.relacao_STCofins;
                objSqlParameter[46] = new SqlParameter("@relacao_BaseCofins", SqlDbType.VarChar);
                objSqlParameter[46].Value = objVO.relacao_BaseCofins;
                objSqlParameter[47] = new SqlParameter("@relacao_VlrAliqCofins", SqlDbType.VarChar);
                objSqlParameter[47].Value = objVO.relacao_VlrAliqCofins;
                objSqlParameter[48] = new SqlParameter("@relacao_PercCofins", SqlDbType.VarChar);
                objSqlParameter[48].Value = objVO.relacao_PercCofins;
                objSqlParameter[49] = new SqlParameter("@relacao_VlrCofins", SqlDbType.VarChar);
                objSqlParameter[49].Value = objVO.relacao_VlrCofins;

                objSqlParameter[50] = new SqlParameter("@relacao_iva", SqlDbType.VarChar);
                objSqlParameter[50].Value = objVO.relacao_iva;
                objSqlParameter[51] = new SqlParameter("@relacao_perc_desconto", SqlDbType.VarChar);
                objSqlParameter[51].Value = objVO.relacao_perc_desconto;

                objSqlParameter[52] = new SqlParameter("@relacao_dt_entrega", SqlDbType.VarChar);
                // The property relacao_DataEntrega feeds @relacao_dt_entrega. Delivery dates
                // travel as text inside the list, so their format is whatever the caller put in
                // the string.
                objSqlParameter[52].Value = objVO.relacao_DataEntrega;

                objSqlParameter[53] = new SqlParameter("@item_transp", SqlDbType.Int);
                // item_transp and motorista_transp are single header values sent as Int and
                // VarChar.
                objSqlParameter[53].Value = objVO.item_transp;
                objSqlParameter[54] = new SqlParameter("@motorista_transp", SqlDbType.VarChar);
                objSqlParameter[54].Value = objVO.motorista_transp;

                objSqlParameter[55] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                // The cost-centre code and sub-code are sent as VarChar, matching the listing
                // filters.
                objSqlParameter[55].Value = objVO.fk_cod_cc;
                objSqlParameter[56] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[56].Value = objVO.fk_sub_cod_cc;

                objSqlParameter[57] = new SqlParameter("@resp_frete", SqlDbType.Char);
                objSqlParameter[57].Value = objVO.resp_frete;

                objSqlParameter[58] = new SqlParameter("@relacao_qtde_confronto", SqlDbType.VarChar);
                // relacao_qtde_confronto is another per-item list, sent as text alongside
                // relacao_qtde.
                objSqlParameter[58].Value = objVO.relacao_qtde_confronto;

                objSqlParameter[59] = new SqlParameter("@controle_pesagem", SqlDbType.VarChar);
                objSqlParameter[59].Value = objVO.controle_pesagem;
                objSqlParameter[60] = new SqlParameter("@controle_pesagem_fazenda", SqlDbType.VarChar);
                objSqlParameter[60].Value = objVO.controle_pesagem_fazenda;

                objSqlParameter[61] = new SqlParameter("@dt_emissao", SqlDbType.DateTime);
                // dt_emissao is typed DateTime. A null property sends DEFAULT, like every other
                // parameter in this method.
                objSqlParameter[61].Value = objVO.dt_emissao;
                objSqlParameter[62] = new SqlParameter("@tipo_comissao", SqlDbType.Char);
                // tipo_comissao is a Char header flag. The per-item commission percentages follow
                // as two lists.
                objSqlParameter[62].Value = objVO.tipo_comissao;

                objSqlParameter[63] = new SqlParameter("@relacao_perc_comissao_vendedor", SqlDbType.VarChar);
                objSqlParameter[63].Value = objVO.relacao_perc_comissao_vendedor;
                objSqlParameter[64] = new SqlParameter("@relacao_perc_comissao_gerente", SqlDbType.VarChar);
                objSqlParameter[64].Value = objVO.relacao_perc_comissao_gerente;
                objSqlParameter[65] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                objSqlParameter[65].Value = objVO.fk_seq_banco;
                objSqlParameter[66] = new SqlParameter("@calcula_imposto", SqlDbType.Char);
                objSqlParameter[66].Value = objVO.calcula_imposto;
                objSqlParameter[67] = new SqlParameter("@observacao", SqlDbType.VarChar);
                objSqlParameter[67].Value = objVO.observacao;

                objSqlParameter[68] = new SqlParameter("@tp_operacao", SqlDbType.VarChar);
                // tp_operacao is sent as VarChar and is not read back by PopulateObjectReader.
                objSqlParameter[68].Value = objVO.tp_operacao;

                objSqlParameter[69] = new SqlParameter("@relacao_fk_id_estoque", SqlDbType.VarChar);
                // The stock identifiers travel as a per-item list in the same order as
                // relacao_produto.
                objSqlParameter[69].Value = objVO.relacao_fk_id_estoque;

                objSqlParameter[70] = new SqlParameter("@relacao_fk_cod_orcamento", SqlDbType.VarChar);
                // The budget code and budget item lists pair each order item with its source
                // budget line, position by position.
                objSqlParameter[70].Value = objVO.relacao_fk_cod_orcamento;
                objSqlParameter[71] = new SqlParameter("@relacao_fk_item_orcamento", SqlDbType.VarChar);
                objSqlParameter[71].Value = objVO.relacao_fk_item_orcamento;
                objSqlParameter[72] = new SqlParameter("@fk_cod_contato", SqlDbType.Int);
                // fk_cod_contato and fk_id_lista_preco are single Int header values.
                objSqlParameter[72].Value = objVO.fk_cod_contato;

                objSqlParameter[73] = new SqlParameter("@fk_id_lista_preco", SqlDbType.Int);
                objSqlParameter[73].Value = objVO.fk_id_lista_preco;

                objSqlParameter[74] = new SqlParameter("@ddd", SqlDbType.VarChar);
                // ddd and telefone are sent as VarChar header values, matching the strings
                // PopulateObjectReader reads.
                objSqlParameter[74].Value = objVO.ddd;
                objSqlParameter[75] = new SqlParameter("@telefone", SqlDbType.VarChar);
                objSqlParameter[75].Value = objVO.telefone;

                objSqlParameter[76] = new SqlParameter("@peso_bruto", SqlDbType.Decimal);
                // The weights go out as Decimal, and precision and scale are inferred from the
                // value.
                objSqlParameter[76].Value = objVO.peso_bruto;
                objSqlParameter[77] = new SqlParameter("@peso_liquido", SqlDbType.Decimal);
                objSqlParameter[77].Value = objVO.peso_liquido;
                objSqlParameter[78] = new SqlParameter("@relacao_vlr_custo_produto", SqlDbType.VarChar);
                // Cost and profit percentages travel as per-item text lists, including the start
                // and end percentage lists.
                objSqlParameter[78].Value = objVO.relacao_vlr_custo_produto;
                objSqlParameter[79] = new SqlParameter("@relacao_perc_lucro", SqlDbType.VarChar);
                objSqlParameter[79].Value = objVO.relacao_perc_lucro;
                objSqlParameter[80] = new SqlParameter("@relacao_perc_lucro_ini", SqlDbType.VarChar);
                objSqlParameter[80].Value = objVO.relacao_perc_lucro_ini;
                objSqlParameter[81] = new SqlParameter("@relacao_perc_lucro_fim", SqlDbType.VarChar);
                objSqlParameter[81].Value = objVO.relacao_perc_lucro_fim;

                objSqlParameter[82] = new SqlParameter("@relacao_obs_entrega", SqlDbType.VarChar);
                // relacao_obs_entrega is a per-item text list like the others.
                objSqlParameter[82].Value = objVO.relacao_obs_entrega;

                // The installment data comes as three parallel lists: numbers, values and due
                // dates. Entry n of each list describes the same installment.
                objSqlParameter[83] = new SqlParameter("@relacao_duplicatas", SqlDbType.VarChar);
                objSqlParameter[83].Value = objVO.relacao_duplicatas;
                objSqlParameter[84] = new SqlParameter("@relacao_valores_dupl", SqlDbType.VarChar);
                objSqlParameter[84].Value = objVO.relacao_valores_dupl;
                objSqlParameter[85] = new SqlParameter("@relacao_venctos_dupl", SqlDbType.VarChar);
                objSqlParameter[85].Value = objVO.relacao_venctos_dupl;

                objSqlParameter[86] = new SqlParameter("@fk_cod_vendedor_3", SqlDbType.Int);
                // The property fk_cod_vendedor3 feeds @fk_cod_vendedor_3, which has an extra
                // underscore. The same applies to the fourth salesperson.
                objSqlParameter[86].Value = objVO.fk_cod_vendedor3;
                objSqlParameter[87] = new SqlParameter("@fk_cod_vendedor_4", SqlDbType.Int);
                objSqlParameter[87].Value = objVO.fk_cod_vendedor4;
                objSqlParameter[88] = new SqlParameter("@relacao_vlr_comissao_vendedor", SqlDbType.VarChar);
                // Commission values for the salesperson and manager are per-item lists parallel to
                // the commission percentage lists sent earlier.
                objSqlParameter[88].Value = objVO.relacao_vlr_comissao_vendedor;
                objSqlParameter[89] = new SqlParameter("@relacao_vlr_comissao_gerente", SqlDbType.VarChar);
                objSqlParameter[89].Value = objVO.relacao_vlr_comissao_gerente;
                objSqlParameter[90] = new SqlParameter("@relacao_perc_comissao_vendedor_3", SqlDbType.VarChar);
                objSqlParameter[90].Value = objVO.relacao_perc_comissao_vendedor_3;
                objSqlParameter[91] = new SqlParameter("@relacao_perc_comissao_vendedor_4", SqlDbType.VarChar);
                objSqlParameter[91].Value = objVO.relacao_perc_comissao_vendedor_4;
                objSqlParameter[92] = new SqlParameter("@relacao_vlr_comissao_vendedor_3", SqlDbType.VarChar);
                objSqlParameter[92].Value = objVO.relacao_vlr_comissao_vendedor_3;
                objSqlParameter[93] = new SqlParameter("@relacao_vlr_comissao_vendedor_4", SqlDbType.VarChar);
                objSqlParameter[93].Value = objVO.relacao_vlr_comissao_vendedor_4;
                objSqlParameter[94] = new SqlParameter("@relacao_forma_pagto", SqlDbType.VarChar);
                // relacao_forma_pagto, relacao_cnae and relacao_perc_carga_media are further
                // per-item text lists.
                objSqlParameter[94].Value = objVO.relacao_forma_pagto;
                objSqlParameter[95] = new SqlParameter("@relacao_cnae", SqlDbType.VarChar);
                objSqlParameter[95].Value = objVO.relacao_cnae;
                objSqlParameter[96] = new SqlParameter("@relacao_perc_carga_media", SqlDbType.VarChar);
                objSqlParameter[96].Value = objVO.relacao_perc_carga_media;

                objSqlParameter[97] = new SqlParameter("@despesa_compor_bc", SqlDbType.Char);
                // despesa_compor_bc is a Char header flag, unlike the relacao_* lists around it.
                objSqlParameter[97].Value = objVO.despesa_compor_bc;

                objSqlParameter[98] = new SqlParameter("@relacao_pRedBCST", SqlDbType.VarChar);
                objSqlParameter[98].Value = objVO.relacao_pRedBCST;

                objSqlParameter[99] = new SqlParameter("@relacao_vlr_pauta", SqlDbType.VarChar);
                objSqlParameter[99].Value = objVO.relacao_vlr_pauta;

                objSqlParameter[100] = new SqlParameter("@relacao_cenq_ipi", SqlDbType.VarChar);
                objSqlParameter[100].Value = objVO.relacao_cenq_ipi;

                objSqlParameter[101] = new SqlParameter("@relacao_ref_cfop", SqlDbType.VarChar);
                objSqlParameter[101].Value = objVO.relacao_ref_cfop;
                objSqlParameter[102] = new SqlParameter("@volume", SqlDbType.Decimal);
                // volume is a Decimal header value placed among per-item lists. The order within
                // the array does not affect binding.
                objSqlParameter[102].Value = objVO.volume;

                objSqlParameter[103] = new SqlParameter("@relacao_item_escala_relevante", SqlDbType.VarChar);
                // The scale-relevance, manufacturer CNPJ and fiscal-benefit-code lists are
                // per-item text like the rest.
                objSqlParameter[103].Value = objVO.relacao_item_escala_relevante;

                objSqlParameter[104] = new SqlParameter("@relacao_item_cnpj_fabricante", SqlDbType.VarChar);
                objSqlParameter[104].Value = objVO.relacao_item_cnpj_fabricante;

                objSqlParameter[105] = new SqlParameter("@relacao_item_codigo_beneficio_fiscal", SqlDbType.VarChar);
                objSqlParameter[105].Value = objVO.relacao_item_codigo_beneficio_fiscal;

                objSqlParameter[106] = new SqlParameter("@numr_ped_compra", SqlDbType.VarChar);
                // Index 106 is the last slot of the 107-element array, so every slot is filled and
                // none is left null.
                objSqlParameter[106].Value = objVO.numr_ped_compra;

                // The scalar comes from the first column of the first row the procedure returns.
                // ToString turns it into the text handed back to the caller, typically a code or
                // message.
                Object retorno = data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(), "PR_PEDIDO_VENDAS_SALVAR", objSqlParameter);
                // Only a null reference takes the null branch. Any other object goes through
                // ToString, including DBNull.Value, which gives an empty string.
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // Rethrown unchanged in type, so the caller sees the same exception class the
                // helper or parameter code raised.
                throw e;
            }
        }

        /// <summary>
        /// Deletes one order identified by company and order code through PR_PEDIDO_VENDAS_EXCLUIR.
        /// The procedure's scalar is returned as text, or null when the scalar is null.
        /// </summary>
        public string ExcluirPedidoVendas(PedidoVendas objVO)
        {
            try
            {
                // Two slots, both filled below. The company and order code together identify the
                // order.
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                // Both keys are typed Int here, unlike SalvarPedidoVendas, which sends cod_pedido
                // as VarChar.
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_pedido;

                // The procedure's first returned value is what the caller gets back, for example a
                // status code or message.
                Object retorno = data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(), "PR_PEDIDO_VENDAS_EXCLUIR", objSqlParameter);
                // A null reference becomes null. Any other result, DBNull included, is converted
                // with ToString.
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // Rethrows to the caller. No partial state is kept by this method.
                throw e;
            }
        }

        /// <summary>
        /// Generates an invoice from an order through PR_PEDIDO_VENDAS_GERAR_NF. The issuing
        /// company, the destination company (fk_cod_emp_destino) and fk_adm_cli are all sent. The
        /// scalar is returned as text, or null.
        /// </summary>
        public string GerarNotaFiscal(PedidoVendas objVO)
        {
            try
            {
                // Four slots, all filled. The order of the slots does not affect how the procedure
                // binds them, since each has a name.
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@cod_pedido", SqlDbType.VarChar);
                // cod_pedido is sent as VarChar, as in SalvarPedidoVendas and GerarCopiaPedido.
                objSqlParameter[0].Value = objVO.cod_pedido;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_cod_emp_destino", SqlDbType.Int);
                // fk_cod_emp_destino is sent as Int, and a null property sends DEFAULT.
                objSqlParameter[2].Value = objVO.fk_cod_emp_destino;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                // fk_adm_cli is sent as Int, like the two company codes.
                objSqlParameter[3].Value = objVO.fk_adm_cli;
                // The invoice procedure's scalar is returned to the caller as text.
                Object retorno = data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(), "PR_PEDIDO_VENDAS_GERAR_NF", objSqlParameter);
                // A null reference from the helper becomes null. Anything else becomes its
                // ToString text.
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Cancels an order through PR_PEDIDO_VENDAS_CANCELAR, using the same keys as the delete
        /// call. The scalar is returned as text, or null.
        /// </summary>
        public string CancelarPedidoVendas(PedidoVendas objVO)
        {
            try
            {
                // The same two keys as ExcluirPedidoVendas, with the same Int types.
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_pedido;

                // Only the procedure name differs from the delete call. The parameter layout is
                // identical.
                Object retorno = data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(), "PR_PEDIDO_VENDAS_CANCELAR", objSqlParameter);
                // Any non-null scalar is returned as its text.
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Copies an order through PR_PEDIDO_VENDAS_COPIA. The scalar result, which is what the
        /// caller needs to find the copy, is returned as text, or null.
        /// </summary>
        public string GerarCopiaPedido(PedidoVendas objVO)
        {
            try
            {
                // Two slots. The source order is identified by its code and company.
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                // cod_pedido is VarChar here, while the delete and cancel calls send it as Int.
                objSqlParameter[0] = new SqlParameter("@cod_pedido", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_pedido;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                // The copy procedure's scalar is returned as text.
                Object retorno = data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(), "PR_PEDIDO_VENDAS_COPIA", objSqlParameter);
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Report data set. TpRelatorio "S" uses PR_PEDIDO_VENDAS_LISTAR. Any other value, null
        /// included, uses PR_PEDIDO_VENDAS_LISTAR_ANALITICO. The comparison is case-sensitive, so
        /// "s" selects the analytic procedure.
        /// </summary>
        public System.Data.DataSet RelatorioPedidoVendas(PedidoVendas objVO, string TpRelatorio)
        {
            // The empty initial value is always replaced by one of the two branches below.
            string proc = "";
            // C# string equality is ordinal and null-safe. A null TpRelatorio compares unequal and
            // falls to the else branch.
            if (TpRelatorio == "S")
                proc = "PR_PEDIDO_VENDAS_LISTAR";
            else
                proc = "PR_PEDIDO_VENDAS_LISTAR_ANALITICO";

            // As in the other DataSet methods, the set is created before the connection so it
            // survives the using blocks.
            System.Data.DataSet ds = new System.Data.DataSet();
            string strConnectionString = DrasaZa.data.DataConexao.Instance.StrConnectionString;
            try
            {
                // Each report call opens its own connection, and the using block disposes it.
                using (SqlConnection cn = new SqlConnection(strConnectionString))
                {
                    // The procedure name chosen above is used as the command text with CommandType
                    // StoredProcedure.
                    using (SqlCommand command = new SqlCommand(proc, cn))
                    {
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = command;
                            // Both report procedures get the same base filters. Only @ordenacao
                            // differs between them.
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            if (objVO.cod_pedido != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", objVO.cod_pedido);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", DBNull.Value);
                            }
                            if (objVO.fk_cod_vendedor != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", objVO.fk_cod_vendedor);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                            }
                            if (objVO.status != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }
                            if (objVO.nome_fant_clie != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", objVO.nome_fant_clie);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", DBNull.Value);
                            }
                            // The 0-to-NULL client rule is the same as in the two listing methods,
                            // so an empty client filter behaves the same in the report.
                            if (objVO.fk_cod_clie != 0)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (objVO.dt_emissao_ini != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.dt_emissao_ini);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);
                            }
                            if (objVO.dt_emissao_fim != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.dt_emissao_fim);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);
                            }
                            // The cost-centre filters are sent to both report procedures.
                            if (objVO.fk_cod_cc != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }
                            if (objVO.fk_sub_cod_cc != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }
                            // vendedor_logado is sent to both procedures. A null property becomes
                            // SQL NULL.
                            if (objVO.vendedor_logado != null) adapter.SelectCommand.Parameters.AddWithValue("@vendedor_logado", objVO.vendedor_logado);
                            else adapter.SelectCommand.Parameters.AddWithValue("@vendedor_logado", DBNull.Value);
                            // @ordenacao is added only when TpRelatorio is exactly "A". The "S"
                            // procedure therefore never receives it. A value other than "S" or "A"
                            // calls the analytic procedure without @ordenacao.
                            if (TpRelatorio == "A")
                            {
                                if (objVO.ordenacao != null) adapter.SelectCommand.Parameters.AddWithValue("@ordenacao", objVO.ordenacao);
                                else adapter.SelectCommand.Parameters.AddWithValue("@ordenacao", DBNull.Value);
                            }
                            // @cod_gerente goes last. Parameters are bound by name, so their
                            // position does not matter to the stored procedure.
                            if (objVO.cod_gerente != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_gerente", objVO.cod_gerente);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_gerente", DBNull.Value);
                            } 
                            // Fill opens the closed connection, runs whichever procedure was
                            // chosen, and closes it again.
                            adapter.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            // This is reached only after a successful Fill. Failures leave through the rethrow
            // above.
            return ds;
        }


        /// <summary>
        /// Releases customer credit for an order through PR_PEDIDO_VENDAS_LIBERA_CREDITO and
        /// records liberado_por. fk_cod_emp is sent as VarChar here, unlike the other calls. The
        /// scalar is returned as text, or null.
        /// </summary>
        public string LiberarCreditoPedidoVendas(PedidoVendas objVO)
        {
            try
            {
                // Three slots, all filled below.
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@cod_pedido", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_pedido;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.VarChar);
                // Because the parameter is VarChar, an integer company code such as 3 is sent as
                // the text "3".
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@liberado_por", SqlDbType.VarChar);
                // liberado_por is sent as VarChar. It records who released the credit.
                objSqlParameter[2].Value = objVO.liberado_por;

                // The connection comes from obterConnection, and the helper executes the
                // credit-release procedure with it.
                Object retorno = data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(), "PR_PEDIDO_VENDAS_LIBERA_CREDITO", objSqlParameter);
                // A null reference returns null. Any other scalar, DBNull included, returns its
                // ToString text.
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Fetches the pedido_vendas row that has the highest cod_pedido in the whole table,
        /// filtered by the given company. The company code is bound as a parameter, not
        /// concatenated into the SQL. Any failure returns null instead of throwing, so callers must
        /// check for null as well as for an empty table.
        /// </summary>
        public System.Data.DataSet ObterUltimoPedidoVendas(int fk_cod_emp)
        {
            try
            {
                // The DataSet is created inside the try. If a later step fails, the catch returns
                // null and discards it.
                System.Data.DataSet ds = new System.Data.DataSet();

                // The connection string is the same one the other DataSet methods use.
                string strConnectionString = DrasaZa.data.DataConexao.Instance.StrConnectionString;
                // The subquery takes max(cod_pedido) over every company. The outer fk_cod_emp test
                // only filters that single row.
                string SQL = "select * from pedido_vendas where cod_pedido = (select max(cod_pedido) from pedido_vendas) and fk_cod_emp = @fk_cod_emp";

                // The command is created without a connection. It is attached on the line after
                // next, and CommandType stays at its default, Text.
                SqlCommand cmd = new SqlCommand(SQL);
                // AddWithValue with an int infers SqlDbType.Int, so the company code is compared
                // as an integer.
                cmd.Parameters.AddWithValue("@fk_cod_emp", fk_cod_emp);
                // A new connection is built from the shared connection string and attached to the
                // command.
                cmd.Connection = new SqlConnection(strConnectionString);
                // Passing the command to the adapter's constructor makes it the SelectCommand that
                // Fill executes.
                SqlDataAdapter sda = new SqlDataAdapter(cmd);

                // The connection is opened explicitly. Fill leaves a connection it did not open
                // still open, so the Close call below is what ends it when Fill succeeds.
                cmd.Connection.Open();
                // If the highest cod_pedido belongs to another company, the outer filter removes
                // that single row. For example, if the maximum is 500 and it belongs to company 2,
                // a call with 1 returns a table with no rows.
                sda.Fill(ds);
                cmd.Connection.Close();

                // On success, the DataSet holds at most the rows whose cod_pedido equals the
                // overall maximum and whose company matches.
                return ds;
            }
            catch (Exception)
            {
                // Every exception ends here and the caller receives null, with no exception
                // details.
                return null;
            }
            finally
            {
            }
        }

    }
}
