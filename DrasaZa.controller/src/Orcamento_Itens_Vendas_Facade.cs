/*
 * Reads and writes sales budget items. ListOrcamento_Itens_Vendas sends seven filters to
 * PR_ORCAMENTO_ITENS_VENDAS_LISTAR and maps each row into an Orcamento_Itens_Vendas through
 * PopulateObjectReader. ObterDSItens calls the same procedure but fills a DataSet table instead,
 * and sends DBNull for filters that are unset. SalvarPedidoVendas sends fourteen item values to
 * PR_ORCAMENTO_ITENS_VENDAS_SALVAR and returns the scalar it yields as text. Unlike ObterDSItens,
 * ListOrcamento_Itens_Vendas and SalvarPedidoVendas keep the parameter array in an instance field
 * of the single shared instance, and the list method keeps its reader there too.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DrasaZa.data;
using System.Data.SqlClient;
using DrasaZa.business;


namespace DrasaZa.controller
{
    public class Orcamento_Itens_Vendas_Facade
    {
        /// <summary>
        /// This is the only instance Instance hands out; because objSqlParameter and dr below are
        /// fields of it, every caller shares them.
        /// </summary>
        private static readonly Orcamento_Itens_Vendas_Facade objOrcamento_Itens_Vendas_Facade = new Orcamento_Itens_Vendas_Facade();
        /// <summary>
        /// Replaced with a fresh array at the start of each list or save call; ObterDSItens does
        /// not touch it.
        /// </summary>
        SqlParameter[] objSqlParameter;
        /// <summary>
        /// Set by ListOrcamento_Itens_Vendas and closed in its finally; after the call it still
        /// refers to that closed reader.
        /// </summary>
        NullableDataReader dr;

        private Orcamento_Itens_Vendas_Facade()
        {
        }

        public static Orcamento_Itens_Vendas_Facade Instance
        {
            get
            {
                return objOrcamento_Itens_Vendas_Facade;
            }
        }

        /// <summary>
        /// Returns one item per row in the procedure's order, and an empty list when nothing
        /// matches. Any error, including one thrown while mapping a row, is rethrown after the
        /// finally runs.
        /// </summary>
        public List<Orcamento_Itens_Vendas> ListOrcamento_Itens_Vendas(Orcamento_Itens_Vendas objVO)
        {

            List<Orcamento_Itens_Vendas> objListOrcamento_Itens_Vendas = new List<Orcamento_Itens_Vendas>();

            try
            {
                // Each call replaces the field's previous array with a new seven-slot one. The
                // slots are, in order, budget, company, item, product, client, status and the
                // listar_inativos flag.
                objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@cod_orcamento", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_orcamento;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@item_orcamento", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item_orcamento;

                objSqlParameter[3] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[4] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_clie;

                objSqlParameter[5] = new SqlParameter("@status", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.status;

                // listar_inativos is the only text filter and goes as Char; all the others go as
                // Int.
                objSqlParameter[6] = new SqlParameter("@listar_inativos", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.listar_inativos;

                dr = DataExecuteNullableReader.Instance
                         .ExecuteReader(CommandType.StoredProcedure, "PR_ORCAMENTO_ITENS_VENDAS_LISTAR", objSqlParameter);
                // PopulateObjectReader reads only the current row, so each row is mapped before
                // the next Read moves on.
                while (dr.Read())
                {
                    objListOrcamento_Itens_Vendas.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                // Closes and disposes the reader after the loop, whether the loop completed or
                // threw.
                dr.Close();
                dr.Dispose();
            }

            return objListOrcamento_Itens_Vendas;

        }


        /// <summary>
        /// Maps the current row. The long first block reads required columns without protection, so
        /// any absent one aborts the list. After the product-name fallback, optional columns are
        /// read, each inside its own empty try.
        /// </summary>
        private Orcamento_Itens_Vendas PopulateObjectReader(NullableDataReader dr)
        {
            Orcamento_Itens_Vendas objOrcamento_Itens_Vendas = new Orcamento_Itens_Vendas();

            objOrcamento_Itens_Vendas.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objOrcamento_Itens_Vendas.cod_orcamento = UtilitarioDBNull.Instance.DBNullInt(dr["cod_orcamento"]);
            objOrcamento_Itens_Vendas.item_orcamento = UtilitarioDBNull.Instance.DBNullInt(dr["item_orcamento"]);
            objOrcamento_Itens_Vendas.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            objOrcamento_Itens_Vendas.fk_cod_kit = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_kit"]);
            objOrcamento_Itens_Vendas.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            objOrcamento_Itens_Vendas.vlr_unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_unitario"]);
            objOrcamento_Itens_Vendas.dt_entrega = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_entrega"]);
            objOrcamento_Itens_Vendas.fk_cod_cfop = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_cfop"]);
            objOrcamento_Itens_Vendas.perc_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms"]);
            objOrcamento_Itens_Vendas.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]);
            objOrcamento_Itens_Vendas.perc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi"]);
            objOrcamento_Itens_Vendas.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]);
            objOrcamento_Itens_Vendas.status = UtilitarioDBNull.Instance.DBNullInt(dr["status"]);
            objOrcamento_Itens_Vendas.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
            objOrcamento_Itens_Vendas.dsc_kit = UtilitarioDBNull.Instance.DBNullString(dr["dsc_kit"]);
            objOrcamento_Itens_Vendas.preco_venda = UtilitarioDBNull.Instance.DBNullDouble(dr["preco_venda"]);
            objOrcamento_Itens_Vendas.preco_menor_venda = UtilitarioDBNull.Instance.DBNullDouble(dr["preco_menor_venda"]);
            objOrcamento_Itens_Vendas.dsc_cfop = UtilitarioDBNull.Instance.DBNullString(dr["dsc_cfop"]);
            objOrcamento_Itens_Vendas.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);
            objOrcamento_Itens_Vendas.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            // total is taken as the procedure returns it; it is not computed here from qtde and
            // vlr_unitario.
            objOrcamento_Itens_Vendas.total = UtilitarioDBNull.Instance.DBNullDouble(dr["total"]);
            objOrcamento_Itens_Vendas.base_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms_st"]);
            objOrcamento_Itens_Vendas.vlr_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms_st"]);
            objOrcamento_Itens_Vendas.sit_tributaria_ICMS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS"]);
            objOrcamento_Itens_Vendas.perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]);
            objOrcamento_Itens_Vendas.base_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms"]);
            objOrcamento_Itens_Vendas.origem = UtilitarioDBNull.Instance.DBNullString(dr["origem"]);
            objOrcamento_Itens_Vendas.desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto"]);
            objOrcamento_Itens_Vendas.perc_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms_st"]);
            objOrcamento_Itens_Vendas.sit_tributaria_IPI = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_IPI"]);
            objOrcamento_Itens_Vendas.base_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["base_ipi"]);
            objOrcamento_Itens_Vendas.sit_tributaria_PIS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_PIS"]);
            objOrcamento_Itens_Vendas.base_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["base_pis"]);
            objOrcamento_Itens_Vendas.vlr_aliq_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_aliq_pis"]);
            objOrcamento_Itens_Vendas.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]);
            objOrcamento_Itens_Vendas.vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]);
            objOrcamento_Itens_Vendas.sit_tributaria_Cofins = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_Cofins"]);
            objOrcamento_Itens_Vendas.base_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["base_cofins"]);
            objOrcamento_Itens_Vendas.vlr_aliq_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_aliq_cofins"]);
            objOrcamento_Itens_Vendas.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]);
            objOrcamento_Itens_Vendas.vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]);
            objOrcamento_Itens_Vendas.iva = UtilitarioDBNull.Instance.DBNullDouble(dr["iva"]);
            // fk_cod_tipo, fk_id_estoque and fk_cod_clie use DBNullInt1, while the other integer
            // columns in this block use DBNullInt.
            objOrcamento_Itens_Vendas.fk_cod_tipo = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_tipo"]);
            objOrcamento_Itens_Vendas.qtde_confronto = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_confronto"]);
            objOrcamento_Itens_Vendas.perc_desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_desconto"]);
            objOrcamento_Itens_Vendas.perc_comissao_vendedor = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao_vendedor"]);
            objOrcamento_Itens_Vendas.perc_comissao_gerente = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao_gerente"]);
            objOrcamento_Itens_Vendas.dsc_produto = UtilitarioDBNull.Instance.DBNullString(dr["dsc_produto"]);
            objOrcamento_Itens_Vendas.fk_id_estoque = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_estoque"]);
            objOrcamento_Itens_Vendas.lote = UtilitarioDBNull.Instance.DBNullString(dr["lote"]);
            objOrcamento_Itens_Vendas.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_clie"]);
            objOrcamento_Itens_Vendas.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            objOrcamento_Itens_Vendas.qtde_pedido = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_pedido"]);
            objOrcamento_Itens_Vendas.qtde_estoque = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_estoque"]);
            objOrcamento_Itens_Vendas.qtde_produzido = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_produzido"]);
            objOrcamento_Itens_Vendas.vlr_comissao_vendedor = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_comissao_vendedor"]);
            objOrcamento_Itens_Vendas.vlr_comissao_gerente = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_comissao_gerente"]);


            // Fallback for rows with no product name. When nome_produto comes back as an empty
            // string, the kit description takes its place: a row with nome_produto "" and dsc_kit
            // "Kit A" ends with nome_produto "Kit A". This must run after both columns have been
            // read above.
            if (objOrcamento_Itens_Vendas.nome_produto == string.Empty)
                objOrcamento_Itens_Vendas.nome_produto = objOrcamento_Itens_Vendas.dsc_kit;

            // Optional columns start here, and each try isolates one read. If the result set lacks
            // perc_lucro, for example, vlr_custo_produto and the fields after it are still filled,
            // and only perc_lucro keeps its default.
            try
            {
                objOrcamento_Itens_Vendas.vlr_custo_produto = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_custo_produto"]);
            }
            catch
            {
            }

            try
            {
                objOrcamento_Itens_Vendas.perc_lucro = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_lucro"]);
            }
            catch
            {
            }

            try
            {
                objOrcamento_Itens_Vendas.perc_lucro_ini = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_lucro_ini"]);
            }
            catch
            {
            }

            try
            {
                objOrcamento_Itens_Vendas.perc_lucro_fim = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_lucro_fim"]);
            }
            catch
            {
            }

            try
            {
                objOrcamento_Itens_Vendas.tipo_comissao = UtilitarioDBNull.Instance.DBNullString(dr["tipo_comissao"]);
            }
            catch
            {
            }


            try
            {
                objOrcamento_Itens_Vendas.obs_entrega = UtilitarioDBNull.Instance.DBNullString(dr["obs_entrega"]);
            }
            catch
            {
            }

            try
            {
                objOrcamento_Itens_Vendas.desativado_motivo = UtilitarioDBNull.Instance.DBNullString(dr["desativado_motivo"]);
            }
            catch
            {
            }

            // pRedBCST and vlr_pauta are the only optional numeric columns read through plain
            // DBNullDouble; the four above use DBNullDouble1.
            try
            {
                objOrcamento_Itens_Vendas.pRedBCST = UtilitarioDBNull.Instance.DBNullDouble(dr["pRedBCST"]);
            }
            catch
            {
            }

            try
            {
                objOrcamento_Itens_Vendas.vlr_pauta = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pauta"]);
            }
            catch
            {
            }

            // From here to the end every optional column is text and is read with DBNullString.
            try
            {
                objOrcamento_Itens_Vendas.cenq_ipi = UtilitarioDBNull.Instance.DBNullString(dr["cenq_ipi"]);
            }
            catch
            {
            }

            try
            {
                objOrcamento_Itens_Vendas.ref_cfop = UtilitarioDBNull.Instance.DBNullString(dr["ref_cfop"]);
            }
            catch
            {
            }

            try
            {
                objOrcamento_Itens_Vendas.cod_cest = UtilitarioDBNull.Instance.DBNullString(dr["cod_cest"]);
            }
            catch
            {
            }

            try
            {
                objOrcamento_Itens_Vendas.item_escala_relevante = UtilitarioDBNull.Instance.DBNullString(dr["item_escala_relevante"]);
            }
            catch
            {
            }

            try
            {
                objOrcamento_Itens_Vendas.item_cnpj_fabricante = UtilitarioDBNull.Instance.DBNullString(dr["item_cnpj_fabricante"]);
            }
            catch
            {
            }

            try
            {
                objOrcamento_Itens_Vendas.item_codigo_beneficio_fiscal = UtilitarioDBNull.Instance.DBNullString(dr["item_codigo_beneficio_fiscal"]);
            }
            catch
            {
            }


            // Returned even if every optional read failed; those properties then keep whatever the
            // Orcamento_Itens_Vendas constructor gave them.
            return objOrcamento_Itens_Vendas;

        }

        //START PEDIDO VENDAS
        public string SalvarPedidoVendas(Orcamento_Itens_Vendas objVO)
        {
            // Saves one item by passing fourteen of its properties to
            // PR_ORCAMENTO_ITENS_VENDAS_SALVAR, in the order built below. The other properties
            // that PopulateObjectReader fills are not sent. The scalar the call returns comes back
            // as a string, and any error is rethrown to the caller.
            try
            {
                objSqlParameter = new SqlParameter[14];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@cod_orcamento", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_orcamento;

                objSqlParameter[2] = new SqlParameter("@item_orcamento", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item_orcamento;

                objSqlParameter[3] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[4] = new SqlParameter("@fk_cod_kit", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_kit;

                objSqlParameter[5] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[5].Value = objVO.qtde;

                objSqlParameter[6] = new SqlParameter("@vlr_unitario", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.vlr_unitario;

                objSqlParameter[7] = new SqlParameter("@dt_entrega", SqlDbType.DateTime);
                objSqlParameter[7].Value = objVO.dt_entrega;

                objSqlParameter[8] = new SqlParameter("@fk_cod_cfop", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_cod_cfop;

                objSqlParameter[9] = new SqlParameter("@perc_icms", SqlDbType.Decimal);
                objSqlParameter[9].Value = objVO.perc_icms;

                objSqlParameter[10] = new SqlParameter("@vlr_icms", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.vlr_icms;

                objSqlParameter[11] = new SqlParameter("@perc_ipi", SqlDbType.Decimal);
                objSqlParameter[11].Value = objVO.perc_ipi;

                objSqlParameter[12] = new SqlParameter("@vlr_ipi", SqlDbType.Decimal);
                objSqlParameter[12].Value = objVO.vlr_ipi;

                objSqlParameter[13] = new SqlParameter("@status", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.status;

                // The connection comes from DataConexao.obterConnection, not from a connection
                // string as in ObterDSItens. The scalar result is the only value passed back to
                // the caller.
                object outScalar = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ORCAMENTO_ITENS_VENDAS_SALVAR", objSqlParameter);

                // A null scalar is returned as null, not as an empty string, so callers must check
                // for null. Any other value is converted with ToString, so a boxed 42 becomes
                // "42".
                if (outScalar != null)
                {
                    return outScalar.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Returns a DataSet holding one table, tbItensOrcamento, filled from
        /// PR_ORCAMENTO_ITENS_VENDAS_LISTAR with the same seven filters as
        /// ListOrcamento_Itens_Vendas; callers must look the table up by that name. The using
        /// blocks dispose the connection, command and adapter, and Fill opens and closes the
        /// connection itself.
        /// </summary>
        public DataSet ObterDSItens(Orcamento_Itens_Vendas objVO)
        {
            DataSet ds = new DataSet();
            // Reads the raw connection string so that this method creates, owns and disposes its
            // own SqlConnection.
            string StrConnection = DataConexao.Instance.StrConnectionString;

            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(StrConnection))
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("PR_ORCAMENTO_ITENS_VENDAS_LISTAR", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // Each filter is added with AddWithValue, so its SQL type is inferred
                            // from the .NET value. A filter that is unset is sent as DBNull.Value
                            // instead.
                            if (objVO.cod_orcamento != null)
                                da.SelectCommand.Parameters.AddWithValue("@cod_orcamento", objVO.cod_orcamento);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@cod_orcamento", DBNull.Value);

                            // The company code uses zero, not null, as its unset marker:
                            // fk_cod_emp 0 sends DBNull, while 5 sends 5.
                            if (objVO.fk_cod_emp != 0)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            if (objVO.item_orcamento != null)
                                da.SelectCommand.Parameters.AddWithValue("@item_orcamento", objVO.item_orcamento);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@item_orcamento", DBNull.Value);

                            if (objVO.fk_seq_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            if (objVO.fk_cod_clie != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);

                            if (objVO.status != null)
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);

                            // listar_inativos is sent as DBNull when it is an empty string as well
                            // as when it is null.
                            if (!string.IsNullOrEmpty(objVO.listar_inativos))
                                da.SelectCommand.Parameters.AddWithValue("@listar_inativos", objVO.listar_inativos);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@listar_inativos", DBNull.Value);

                            // With constraints off, and BeginLoadData suspending notifications,
                            // index upkeep and constraint checks, Fill loads the rows without key
                            // or schema checks. EndLoadData turns these back on for the table once
                            // the load is done.
                            ds.EnforceConstraints = false;
                            ds.Tables.Add("tbItensOrcamento");
                            ds.Tables["tbItensOrcamento"].BeginLoadData();
                            da.Fill(ds.Tables["tbItensOrcamento"]);
                            ds.Tables["tbItensOrcamento"].EndLoadData();
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                // By this point the using blocks have already disposed the connection, command and
                // adapter, so the rethrow leaves nothing open.
                throw Err;
            }

            return ds;
        }
    }
    //END  PEDIDO VENDAS
}
