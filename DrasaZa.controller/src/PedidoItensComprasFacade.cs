/*
 * Runs the purchase-order-item stored procedures on SQL Server and returns their rows, either as
 * raw DataSets or as lists of PedidoItensCompras objects. The list methods send a parameter array
 * to PR_PEDIDO_ITENS_COMPRAS_LISTA, PR_RECEBIMENTO_MERCADORIA_LISTA or
 * PR_ESTOQUE_SUGESTAO_COMPRAS, read rows through a NullableDataReader and map each row with one of
 * the two Populate methods. Saving goes through a single scalar call, and cancelling or closing an
 * item only sets its status and then calls that save path. There is one shared instance, so the
 * parameter-array and reader fields are shared by all its callers and are overwritten on each
 * call.
 */
using System;
using DrasaZa.data;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;

namespace DrasaZa.controller
{
    public class PedidoItensComprasFacade
    {
        /// <summary>
        /// Parameter array rebuilt from scratch by each reader or scalar method just before its
        /// procedure call. It lives on the single shared instance, so its contents belong to
        /// whichever call assigned it last.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Reader of the most recent list call, kept as a field so the finally block of that method
        /// can close and dispose it after the read loop ends or throws.
        /// </summary>
        private NullableDataReader dr;

        /// <summary>
        /// Created eagerly when the type is first used. Because the constructor is private, this is
        /// the only instance that Instance ever returns.
        /// </summary>
        private static readonly PedidoItensComprasFacade objPedidoItensComprasFacade = new PedidoItensComprasFacade();

        /// <summary>
        /// Private so that code outside the class cannot create other instances and must go through
        /// Instance.
        /// </summary>
        private PedidoItensComprasFacade()
        {
        }

        public static PedidoItensComprasFacade Instance
        {
            get { return objPedidoItensComprasFacade; }
        }

        /// <summary>
        /// Runs PR_PEDIDO_ITENS_COMPRAS_LISTA on its own connection built from StrConnectionString
        /// and returns whatever tables the procedure yields as a DataSet. Unlike
        /// ListPedidoItensCompras, it turns null filters into explicit SQL NULLs. Exceptions reach
        /// the caller through the catch.
        /// </summary>
        public DataSet ListaPedidoItensCompras(PedidoItensCompras objVO)
        {
            DataSet ds = new DataSet();
            string strConn = DataConexao.Instance.StrConnectionString;
            try
            {
                // The using blocks dispose the connection, command and adapter even when Fill
                // throws. The connection is never opened here because Fill opens a closed
                // connection itself and closes it again afterwards.
                using (SqlConnection cn = new SqlConnection(strConn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_PEDIDO_ITENS_COMPRAS_LISTA", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // A SqlParameter whose value is null counts as not supplied, so the
                            // procedure would use its default or fail. Sending DBNull.Value passes
                            // an explicit SQL NULL instead, which the procedure can treat as "no
                            // filter on this column".
                            if (objVO.seq_item_compras != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@seq_item_compras", objVO.seq_item_compras);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@seq_item_compras", DBNull.Value);
                            }

                            // fk_cod_emp is the only filter here with no null substitution, so its
                            // value is sent exactly as the object holds it.
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.cod_pedido != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_pedido", objVO.cod_pedido);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_pedido", DBNull.Value);
                            }

                            if (objVO.status != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }

                            if (objVO.fk_seq_cod_produto != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);
                            }

                            // Fill adds one DataTable per result set the procedure returns. If the
                            // procedure returns no rows, the DataSet still comes back, just
                            // without data rows.
                            da.Fill(ds);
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

        public List<PedidoItensCompras> ListPedidoItensCompras(PedidoItensCompras objVO)
        {
            List<PedidoItensCompras> listVO = new List<PedidoItensCompras>();
            try
            {
                objSqlParameter = new SqlParameter[5];

                objSqlParameter[0] = new SqlParameter("@seq_item_compras", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.seq_item_compras;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_pedido;
                objSqlParameter[3] = new SqlParameter("@status", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.status;
                objSqlParameter[4] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_seq_cod_produto;

                // The reader is stored in the field dr rather than a local because the finally
                // block below closes it through that field.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PEDIDO_ITENS_COMPRAS_LISTA", objSqlParameter);

                // Each row becomes a new object, so the list order follows the order in which the
                // procedure returns rows. With no rows, an empty list is returned.
                while (dr.Read())
                {
                    listVO.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            finally
            {
                // Runs on both success and error, so the reader is released before the result is
                // returned or the exception goes up.
                dr.Close();
                dr.Dispose();
            }
            return listVO;
        }

        /// <summary>
        /// Maps the reader's current row to a new object, and is used by both
        /// ListPedidoItensCompras and ListRecebimentoMercadoria. The first block of columns, from
        /// seq_item_compras to status, is read without any guard, so if one of them is missing or
        /// fails to convert, the whole list call throws. From total_recebido onward, each column
        /// sits in its own try with an empty catch. That lets procedures that return fewer or
        /// different columns still map: a column that fails just leaves its property at the value
        /// the new object holds.
        /// </summary>
        private PedidoItensCompras PopulateObjectReader(NullableDataReader dr)
        {
            PedidoItensCompras objVO = new PedidoItensCompras();
            objVO.seq_item_compras = UtilitarioDBNull.Instance.DBNullInt(dr["seq_item_compras"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.cod_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["cod_pedido"]);
            objVO.item_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["item_pedido"]);
            objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            objVO.fk_cod_unidade = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade"]);
            if (!dr["qtde"].Equals(DBNull.Value))
            {
                objVO.qtde = Convert.ToDouble(dr["qtde"].ToString());
            }
            try
            {
                // Wrapped in a try so that a missing or unconvertible qtde_recebida column does
                // not stop the mapping. qtde_recebida then keeps its initial value.
                objVO.qtde_recebida = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_recebida"]);
            }
            catch { }
            try
            {
                // Depends on qtde and qtde_recebida having been set just above, so this line must
                // stay after them. For example, qtde 10 and qtde_recebida 4 give qtde_prevista 6.
                objVO.qtde_prevista = objVO.qtde - objVO.qtde_recebida;
            }
            catch { }
            objVO.dt_entrega = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_entrega"]);
            objVO.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            // Same guarded conversion as qtde: unitario is set only when the column is not DBNull,
            // and the string parse follows the current culture.
            if (!dr["unitario"].Equals(DBNull.Value))
            {
                objVO.unitario = Convert.ToDouble(dr["unitario"].ToString());
            }
            objVO.percent_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_ipi"]);
            objVO.percent_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_icms"]);
            objVO.obs = UtilitarioDBNull.Instance.DBNullString(dr["obs"]);
            objVO.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);

            try
            {
                // None of the three QTDE_RECEBIDA values is read from the row in this method, so
                // the sum uses whatever the new object itself provides for them. For example, 2 +
                // 3 + 0 gives total_recebido 5.
                objVO.total_recebido = objVO.QTDE_RECEBIDA1 + objVO.QTDE_RECEBIDA2 + objVO.QTDE_RECEBIDA3;
            }
            catch { }
            try
            { 
                // The column value is passed to the helper as its string form rather than as the
                // raw object. Any exception, including one for a column the procedure does not
                // return, is swallowed, and fk_cod_forn keeps its initial value.
                if (dr["fk_cod_forn"] != null)
                {
                    objVO.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"].ToString());
                }
            }
            catch { }
            try
            {
                if (dr["nome_fant_forn"] != null)
                {
                    objVO.nome_fant_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn"].ToString());
                }
            }
            catch { }
            try
            {
                if (dr["cod_produto"] != null)
                {
                    objVO.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"].ToString());
                }
            }
            catch { }
            try
            {
                // cod_cfop is assigned again near the end of this method from the same column.
                // That later assignment is the one that remains unless it throws.
                if (dr["cod_cfop"] != null)
                {
                    objVO.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"].ToString());
                }
            }
            catch { }
            try
            {
                if (dr["nome_tecnico"] != null)
                {
                    objVO.nome_tecnico = UtilitarioDBNull.Instance.DBNullString(dr["nome_tecnico"].ToString());
                }
            }
            catch { }
            try
            {
                if (dr["fk_cod_grupo"] != null)
                {
                    objVO.fk_cod_grupo = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_grupo"].ToString());
                }
            }
            catch { }
            try
            {
                if (dr["fk_cod_orcamento"] != null)
                {
                    objVO.fk_cod_orcamento = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_orcamento"].ToString());
                }
            }
            catch { }
            try
            {
                if (dr["nome_produto"] != null)
                {
                    objVO.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"].ToString());
                }
            }
            catch { }

            try
            {
                if (dr["fk_cod_sub_cc"] != null)
                {
                    // Unlike the guarded columns above, the raw column object is passed here, not
                    // its string form.
                    objVO.fk_cod_sub_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_sub_cc"]);
                }
            }
            catch { }
            try
            {
                objVO.seq_cod_pgto = UtilitarioDBNull.Instance.DBNullInt(dr["seq_cod_pgto"]);
            }
            catch { }
            try
            {
                objVO.nome_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_cc"]);
            }
            catch { }
            try
            {
                objVO.nome_sub_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_sub_cc"]);
            }
            catch { }
            try
            {
                // The cotacao, item_cotacao and tipo_baixa columns go through DBNullInt1, while
                // the identifier columns earlier in the method use DBNullInt. Keep the same helper
                // if these lines are changed.
                objVO.fk_cod_cotacao = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_cotacao"]);
            }
            catch { }
            try
            {
                objVO.fk_cod_item_cotacao = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_item_cotacao"]);
            }
            catch { }

            try
            {
                objVO.tipo_baixa = UtilitarioDBNull.Instance.DBNullInt1(dr["tipo_baixa"]);
            }
            catch { }
            try
            {
                // dt_baixa uses DBNullDateTime1 like dt_entrega, while dt_criacao below uses
                // DBNullDateTime.
                objVO.dt_baixa = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_baixa"]);
            }
            catch { }
            try
            {
                objVO.baixado_por = UtilitarioDBNull.Instance.DBNullString(dr["baixado_por"]);
            }
            catch { }
            try
            {
                objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            }
            catch { }
            try
            {
                objVO.fk_numr_op = UtilitarioDBNull.Instance.DBNullString(dr["fk_numr_op"]);
            }
            catch { }

            try
            {
                // The vlr_ipi, vlr_icms and vlr_icms_st values use DBNullDouble1, while the tax
                // bases and percentages that follow use DBNullDouble.
                objVO.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_ipi"]);
            }
            catch { }
            try
            {
                objVO.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_icms"]);
            }
            catch { }

            try
            {
                objVO.vlr_icms_st = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_icms_st"]);
            }
            catch { }

            try
            {
                objVO.base_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms_st"]);
            }
            catch { }

            try
            {
                objVO.sit_tributaria_ICMS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS"]);
            }
            catch { }

            try
            {
                objVO.perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]);
            }
            catch { }

            try
            {
                objVO.base_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms"]);
            }
            catch { }

            try
            {
                objVO.desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto"]);
            }
            catch { }

            try
            {
                objVO.perc_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms_st"]);
            }
            catch { }

            try
            {
                objVO.sit_tributaria_IPI = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_IPI"]);
            }
            catch { }

            try
            {
                objVO.base_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["base_ipi"]);
            }
            catch { }

            try
            {
                objVO.sit_tributaria_PIS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_PIS"]);
            }
            catch { }

            try
            {
                objVO.base_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["base_pis"]);
            }
            catch { }

            try
            {
                objVO.vlr_aliq_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_aliq_pis"]);
            }
            catch { }

            try
            {
                objVO.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]);
            }
            catch { }

            try
            {
                objVO.vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]);
            }
            catch { }

            try
            {
                objVO.sit_tributaria_Cofins = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_Cofins"]);
            }
            catch { }

            try
            {
                objVO.base_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["base_cofins"]);
            }
            catch { }

            try
            {
                objVO.vlr_aliq_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_aliq_cofins"]);
            }
            catch { }

            try
            {
                objVO.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]);
            }
            catch { }

            try
            {
                objVO.vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]);
            }
            catch { }
            try
            {
                objVO.iva = UtilitarioDBNull.Instance.DBNullDouble(dr["iva"]);
            }
            catch { }
            try
            {
                objVO.fk_cod_tipo = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_tipo"]);
            }
            catch { }
            try
            {
                // This second assignment of cod_cfop passes the raw column value and overwrites
                // the one made earlier from its string form.
                objVO.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);
            }
            catch { }
            try
            {
                objVO.origem = UtilitarioDBNull.Instance.DBNullString(dr["origem"]);
            }
            catch
            {

            }

            // The returned object holds every column that mapped successfully. Columns that failed
            // inside a try block are left at the object's initial values.
            return objVO;
        }


        /// <summary>
        /// Writes only cod_pedido, fk_cod_emp, seq_item_compras, status, tipo_baixa and baixado_por
        /// to PR_PEDIDO_ITENS_COMPRAS_SALVAR, on the connection from obterConnection. Changes to
        /// any other property of objVO are not sent. It returns the scalar result as a string, or
        /// null when the call yields null.
        /// </summary>
        public String SalvarPedidoItensCompras(PedidoItensCompras objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[6];

                objSqlParameter[0] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_pedido;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@seq_item_compras", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.seq_item_compras;
                objSqlParameter[3] = new SqlParameter("@status", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.status;
                objSqlParameter[4] = new SqlParameter("@tipo_baixa", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.tipo_baixa;
                objSqlParameter[5] = new SqlParameter("@baixado_por", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.baixado_por;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PEDIDO_ITENS_COMPRAS_SALVAR", objSqlParameter);

                // The scalar result is returned as a string without checking its type, so the
                // caller decides what that text means.
                if (objRetorno != null)
                {
                    return objRetorno.ToString();
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sets status to the cancelled status code and saves through SalvarPedidoItensCompras. The
        /// caller's object is changed in place, and tipo_baixa and baixado_por are sent with
        /// whatever values the caller left in them.
        /// </summary>
        public String CancelarPedidoItensCompras(PedidoItensCompras objVO)
        {
            try
            {
                // For an enum, GetHashCode returns its underlying integer value, so the status is
                // stored as the numeric code in text form. For example, an enum member with value
                // 3 becomes "3".
                objVO.status = PedidoCompras.StatusCompra.Cancelado.GetHashCode().ToString();
                return SalvarPedidoItensCompras(objVO);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Works like CancelarPedidoItensCompras but with the closed (Encerrado) code. The caller
        /// is expected to fill tipo_baixa and baixado_por before calling, because this method only
        /// changes status.
        /// </summary>
        public String BaixarPedidoItensCompras(PedidoItensCompras objVO)
        {
            try
            {
                objVO.status = PedidoCompras.StatusCompra.Encerrado.GetHashCode().ToString();
                return SalvarPedidoItensCompras(objVO);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Lists receivable items from PR_RECEBIMENTO_MERCADORIA_LISTA, filtered by supplier,
        /// company, order and item. Rows are mapped with PopulateObjectReader, whose guarded
        /// columns let it accept this procedure's column set. The reader is released in finally in
        /// the same way as ListPedidoItensCompras.
        /// </summary>
        public List<PedidoItensCompras> ListRecebimentoMercadoria(PedidoItensCompras objVO)
        {
            List<PedidoItensCompras> listVO = new List<PedidoItensCompras>();
            try
            {
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_forn;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_cod_ped", SqlDbType.Int);
                // The order number from cod_pedido is sent under the parameter name @fk_cod_ped,
                // which is the name this procedure expects.
                objSqlParameter[2].Value = objVO.cod_pedido;
                objSqlParameter[3] = new SqlParameter("@seq_item_compras", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.seq_item_compras;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_RECEBIMENTO_MERCADORIA_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    listVO.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return listVO;
        }

        /// <summary>
        /// Runs PR_ESTOQUE_SUGESTAO_COMPRAS into a DataSet on its own connection, in the same way
        /// as ListaPedidoItensCompras. Here a company or supplier of 0 is taken to mean "not given"
        /// and is sent as SQL NULL.
        /// </summary>
        public DataSet ListaSugestaoCompras(PedidoItensCompras objVO)
        {
            DataSet ds = new DataSet();
            string strConn = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection cn = new SqlConnection(strConn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_ESTOQUE_SUGESTAO_COMPRAS", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // For example, fk_cod_emp 5 is sent as 5, while fk_cod_emp 0 is sent
                            // as NULL and so places no company condition the procedure could match
                            // on 0.
                            if (objVO.fk_cod_emp != 0)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }

                            if (objVO.fk_cod_forn != 0)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);
                            }

                            // The discard list is sent as given when present, and as SQL NULL when
                            // it is null.
                            if (objVO.relacao_produtos_descartar != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@relacao_produtos_descartar", objVO.relacao_produtos_descartar);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@relacao_produtos_descartar", DBNull.Value);
                            }


                            da.Fill(ds);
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


        /// <summary>
        /// Typed counterpart of ListaSugestaoCompras. It does not map 0 to NULL, so a company or
        /// supplier of 0 reaches the procedure as 0, and a null discard list is sent as a null
        /// parameter value. Rows are mapped by PopulateObjectReaderSugestaoCompras, not
        /// PopulateObjectReader.
        /// </summary>
        public List<PedidoItensCompras> ListSugestaoCompras(PedidoItensCompras objVO)
        {
            List<PedidoItensCompras> listVO = new List<PedidoItensCompras>();
            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;
                objSqlParameter[2] = new SqlParameter("@relacao_produtos_descartar", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_produtos_descartar;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ESTOQUE_SUGESTAO_COMPRAS", objSqlParameter);

                while (dr.Read())
                {
                    listVO.Add(PopulateObjectReaderSugestaoCompras(dr));
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return listVO;
        }


        /// <summary>
        /// Maps a row of the purchase suggestion procedure. Every column is read in its own try
        /// with an empty catch, so a missing column or failed conversion only leaves that property
        /// at its initial value. Several column names differ from the property names they fill, so
        /// a renamed column must be matched here.
        /// </summary>
        private PedidoItensCompras PopulateObjectReaderSugestaoCompras(NullableDataReader dr)
        {
            PedidoItensCompras objVO = new PedidoItensCompras();
            try
            {
                objVO.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
            }
            catch
            { }
            try
            {
                objVO.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            }
            catch
            { }
            try
            {
                objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            }
            catch { }
            try
            {
                objVO.desativado = UtilitarioDBNull.Instance.DBNullString(dr["desativado"]);
            }
            catch { }
            try
            {
                objVO.desativado_motivo = UtilitarioDBNull.Instance.DBNullString(dr["desativado_motivo"]);
            }
            catch { }
            try
            {
                // saldo, est_minimo, est_seguranca and qtde_comprar come straight from the
                // procedure; this method computes none of them.
                objVO.saldo = UtilitarioDBNull.Instance.DBNullDouble(dr["saldo"]);
            }
            catch { }
            try
            {
                objVO.est_minimo = UtilitarioDBNull.Instance.DBNullDouble(dr["est_minimo"]);
            }
            catch { }
            try
            {
                objVO.est_seguranca = UtilitarioDBNull.Instance.DBNullDouble(dr["est_seguranca"]);
            }
            catch { }
            try
            {
                objVO.qtde_comprar = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_comprar"]);
            }
            catch { }
            try
            {
                objVO.ultima_compra = UtilitarioDBNull.Instance.DBNullDateTime(dr["ultima_compra"]);
            }
            catch { }
            try
            {
                objVO.unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);
            }
            catch { }
            try
            {
                objVO.origem = UtilitarioDBNull.Instance.DBNullString(dr["origem"]);
            }
            catch { }
            try
            {
                objVO.fk_cod_unidade = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade"]);
            }
            catch { }
            try
            {
                objVO.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]);
            }
            catch { }
            try
            {
                // The column perc_icms fills percent_icms, and a few lines below perc_ipi fills
                // percent_ipi and perc_iva fills iva. These differ from the column names read by
                // PopulateObjectReader.
                objVO.percent_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms"]);
            }
            catch { }
            try
            {
                objVO.perc_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms_st"]);
            }
            catch { }
            try
            {
                objVO.percent_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi"]);
            }
            catch { }
            try
            {
                objVO.iva = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iva"]);
            }
            catch { }
            try
            {
                objVO.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]);
            }
            catch { }
            try
            {
                objVO.perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]);
            }
            catch { }
            try
            {
                // The st_cofins, st_icms, st_ipi and st_pis columns fill the sit_tributaria_*
                // properties, which PopulateObjectReader reads under their full names.
                objVO.sit_tributaria_Cofins = UtilitarioDBNull.Instance.DBNullString(dr["st_cofins"]);
            }
            catch { }
            try
            {
                objVO.sit_tributaria_ICMS = UtilitarioDBNull.Instance.DBNullString(dr["st_icms"]);
            }
            catch { }
            try
            {
                objVO.sit_tributaria_IPI = UtilitarioDBNull.Instance.DBNullString(dr["st_ipi"]);
            }
            catch { }
            try
            {
                objVO.sit_tributaria_PIS = UtilitarioDBNull.Instance.DBNullString(dr["st_pis"]);
            }
            catch { }
            try
            {
                // fk_cod_tipo goes through DBNullInt here, while PopulateObjectReader reads the
                // same property through DBNullInt1.
                objVO.fk_cod_tipo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo"]);
            }
            catch { }
            try
            {
                objVO.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);
            }
            catch { }
            try
            {
                // qtde_a_receber is filled only by this mapper. Objects from PopulateObjectReader
                // carry qtde_prevista instead.
                objVO.qtde_a_receber = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_a_receber"]);
            }
            catch { }

            return objVO;
        }

    }
}
