/*
 * Reads and saves production order items through stored procedures. The two list methods fill
 * typed parameters, run a reader and turn each row into an OrdemProducaoItens through
 * PopulateObjectReader, closing the reader in a finally block. ListaOrdemProducaoItens calls the
 * same list procedure through its own connection and data adapter, sending DBNull for unset
 * filters plus two creation-date bounds, and returns a DataSet. SalvarOrdemProducaoItens sends
 * eight values to the save procedure and returns its scalar result as text. Every method lets
 * exceptions reach the caller.
 */
#region NameSpaces
using DrasaZa.business;
using DrasaZa.data;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;
#endregion

namespace DrasaZa.controller
{
    public class OrdemProducaoItensFacade
    {
        /// <summary>
        /// objSqlParameter and dr are instance fields, so Instance hands out a new object on
        /// each access and calls running at the same time do not share them.
        /// </summary>
        private static readonly OrdemProducaoItensFacade objOrdemProducaoItensFacade = new OrdemProducaoItensFacade();
        /// <summary>
        /// Replaced with a new array at the start of each list or save call, so it holds only the
        /// parameters of the most recent call on this object.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Holds the reader of the most recent list call; that call closes and disposes it before
        /// returning, so it is never readable afterwards.
        /// </summary>
        private NullableDataReader dr;
        /// <summary>
        /// Being private, new objects come only from inside the class, in practice through
        /// Instance.
        /// </summary>
        private OrdemProducaoItensFacade() { }

        /// <summary>
        /// Two calls written as Instance.Method() run on two separate objects with separate
        /// objSqlParameter and dr fields.
        /// </summary>
        public static OrdemProducaoItensFacade Instance
        {
            get
            {
                return new OrdemProducaoItensFacade();
            }
        }
        /// <summary>
        /// Sends four filters to PR_ORDEM_PRODUCAO_ITENS_LISTA and maps every row; a query with no
        /// rows returns an empty list, not null.
        /// </summary>
        public List<OrdemProducaoItens> ListOrdemProducaoItens(OrdemProducaoItens objVO) 
        {
            List<OrdemProducaoItens> list = new List<OrdemProducaoItens>();
            try
            {
                this.objSqlParameter = new SqlParameter[4];

                // Unset values are assigned as plain null rather than DBNull, and ADO.NET treats a
                // parameter whose Value is null as not supplied, so the procedure's own default
                // applies, or the call fails if it has none.
                this.objSqlParameter[0] = new SqlParameter("@numr_op", SqlDbType.VarChar); this.objSqlParameter[0].Value = objVO.numr_op;
                this.objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int); this.objSqlParameter[1].Value = objVO.fk_cod_emp;
                this.objSqlParameter[2] = new SqlParameter("@item_op", SqlDbType.Int); this.objSqlParameter[2].Value = objVO.item_op;
                this.objSqlParameter[3] = new SqlParameter("@status_item", SqlDbType.Char); this.objSqlParameter[3].Value = objVO.status_item;

                // The reader this returns belongs to this method, which must close it in the
                // finally block below.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ORDEM_PRODUCAO_ITENS_LISTA", this.objSqlParameter);
                while (this.dr.Read())
                {
                    list.Add(PopulateObjectReader(this.dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If ExecuteReader throws, dr is still null and there is nothing to close.
                if (this.dr != null)
                {
                    this.dr.Close();
                    this.dr.Dispose();
                }
            }

            // Reached only when the query and every row mapping succeeded.
            return list;
        }

        /// <summary>
        /// Filters by company, budget and budget item through
        /// PR_ORDEM_PRODUCAO_ITENS_ESTOQUE_PRODUZIDO and reuses the same row mapper, so properties
        /// for columns this procedure does not return keep their defaults.
        /// </summary>
        public List<OrdemProducaoItens> ListEstoqueProduzido(OrdemProducaoItens objVO)
        {
            List<OrdemProducaoItens> list = new List<OrdemProducaoItens>();
            try
            {
                this.objSqlParameter = new SqlParameter[3];

                this.objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int); this.objSqlParameter[0].Value = objVO.fk_cod_emp;
                this.objSqlParameter[1] = new SqlParameter("@fk_cod_orcamento", SqlDbType.Int); this.objSqlParameter[1].Value = objVO.fk_cod_orcamento;
                this.objSqlParameter[2] = new SqlParameter("@fk_item_orcamento", SqlDbType.Int); this.objSqlParameter[2].Value = objVO.fk_item_orcamento;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ORDEM_PRODUCAO_ITENS_ESTOQUE_PRODUZIDO", this.objSqlParameter);
                while (this.dr.Read())
                {
                    list.Add(PopulateObjectReader(this.dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Same guard as in ListOrdemProducaoItens: a failed ExecuteReader leaves nothing
                // to close.
                if (this.dr != null)
                {
                    this.dr.Close();
                    this.dr.Dispose();
                }
            }

            return list;
        }

        /// <summary>
        /// Only numr_op and fk_cod_emp are read outside a try, so a failure on either aborts the
        /// whole list call. Each other column has its own empty catch, so one failed read leaves
        /// just that property at its default and mapping goes on.
        /// </summary>
        private OrdemProducaoItens PopulateObjectReader(NullableDataReader dr)
        {
            OrdemProducaoItens objVO = new OrdemProducaoItens();

            objVO.numr_op = UtilitarioDBNull.Instance.DBNullString(dr["numr_op"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            // Example: if reading item_op throws, say because the result set lacks that column,
            // the exception is swallowed, item_op stays unset and the next column is still read.
            try { objVO.item_op = UtilitarioDBNull.Instance.DBNullInt(dr["item_op"]); } catch { }
            try { objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_cod_produto"]); } catch { }
            try { objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]); } catch { }
            try { objVO.status_item = UtilitarioDBNull.Instance.DBNullString(dr["status_item"]); } catch { }
            try { objVO.dsc_produto = UtilitarioDBNull.Instance.DBNullString(dr["dsc_produto"]); } catch { }
            try { objVO.fk_id_estoque = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_estoque"]); } catch { }
            try { objVO.fk_cod_orcamento = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_orcamento"]); } catch { }
            try { objVO.fk_item_orcamento = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_item_orcamento"]); } catch { }
            try { objVO.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]); } catch { }
            try { objVO.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]); } catch { }
            try { objVO.qtde_produzido = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_produzido"]); } catch { }
            try { objVO.qtde_produzir = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_produzir"]); } catch { }
            try { objVO.lote = UtilitarioDBNull.Instance.DBNullString(dr["lote"]); } catch { }
            try { objVO.cod_pedido_vendas = UtilitarioDBNull.Instance.DBNullInt1(dr["cod_pedido_vendas"]); } catch { }
            return objVO;
        }

        /// <summary>
        /// Runs the same procedure as ListOrdemProducaoItens, but it also sends creation-date
        /// bounds and returns the raw result as a DataSet. Fill opens the closed connection itself
        /// and closes it again.
        /// </summary>
        public DataSet ListaOrdemProducaoItens(OrdemProducaoItens objVO)
        {
            DataSet ds = new DataSet();
            // The connection string is read again on every call.
            string conn = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection myConnection = new SqlConnection(conn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_ORDEM_PRODUCAO_ITENS_LISTA", myConnection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            // Unlike the typed parameters elsewhere, AddWithValue infers the SQL
                            // type from the .NET value. The DBNull branches make each filter
                            // present with SQL NULL instead of leaving it out.
                            if (objVO.numr_op != null) { da.SelectCommand.Parameters.AddWithValue("@numr_op", objVO.numr_op); } else { da.SelectCommand.Parameters.AddWithValue("@numr_op", DBNull.Value); }
                            if (objVO.fk_cod_emp.HasValue) { da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp); } else { da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value); }
                            if (objVO.item_op.HasValue) { da.SelectCommand.Parameters.AddWithValue("@item_op", objVO.item_op); } else { da.SelectCommand.Parameters.AddWithValue("@item_op", DBNull.Value); }
                            if (objVO.status_item != null) { da.SelectCommand.Parameters.AddWithValue("@status_item", objVO.status_item); } else { da.SelectCommand.Parameters.AddWithValue("@status_item", DBNull.Value); }
                           
                            // The start date is cut to midnight by taking its Date part, which
                            // drops the time of day.
                            if (objVO.dt_criacao_ini.HasValue) { da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", objVO.dt_criacao_ini.Value.Date); } else { da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DBNull.Value); }
                            // The end bound is also cut to midnight, so an end of 17:45 is sent as
                            // 00:00 of that same day. Whether later rows that day match depends on
                            // how the procedure compares.
                            if (objVO.dt_criacao_fim.HasValue) { da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", objVO.dt_criacao_fim.Value.Date); } else { da.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DBNull.Value); }

                            // Adds one DataTable to ds for each result set the procedure returns.
                            da.Fill(ds);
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
        /// Gravar OP e os Itens
        /// </summary>
        public string SalvarOrdemProducaoItens(OrdemProducaoItens objVO)
        {
            // Sends eight values to PR_ORDEM_PRODUCAO_ITENS_SALVAR through ExecuteScalar and
            // returns the first column of the first row as text.
            try
            {
                this.objSqlParameter = new SqlParameter[8];

                this.objSqlParameter[0] = new SqlParameter("@numr_op", SqlDbType.VarChar); this.objSqlParameter[0].Value = objVO.numr_op;
                this.objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int); this.objSqlParameter[1].Value = objVO.fk_cod_emp;                
                this.objSqlParameter[2] = new SqlParameter("@item_op", SqlDbType.Int); this.objSqlParameter[2].Value = objVO.item_op;
                this.objSqlParameter[3] = new SqlParameter("@status_item", SqlDbType.Char); this.objSqlParameter[3].Value = objVO.status_item;
                // cancelado_por and encerrado_manualmente_por go through as plain values, so a
                // null string is treated as not supplied. The two dates below are turned into
                // DBNull explicitly when unset.
                this.objSqlParameter[4] = new SqlParameter("@cancelado_por", SqlDbType.VarChar); this.objSqlParameter[4].Value = objVO.cancelado_por;
                this.objSqlParameter[5] = new SqlParameter("@dt_cancelamento", SqlDbType.DateTime); if (!objVO.dt_cancelamento.HasValue) this.objSqlParameter[5].Value = DBNull.Value; else this.objSqlParameter[5].Value = objVO.dt_cancelamento;
                this.objSqlParameter[6] = new SqlParameter("@encerrado_manualmente_por", SqlDbType.VarChar); this.objSqlParameter[6].Value = objVO.encerrado_manualmente_por;
                this.objSqlParameter[7] = new SqlParameter("@dt_encerramento_manual", SqlDbType.DateTime); if (!objVO.dt_encerramento_manual.HasValue) this.objSqlParameter[7].Value = DBNull.Value; else this.objSqlParameter[7].Value = objVO.dt_encerramento_manual;
 
                // The connection comes from DataConexao.obterConnection and is handed straight to
                // ExecuteScalar; this method never opens or closes it.
                object objResultado = DataExecuteScalar.Instance.ExecuteScalar
                                          (DataConexao.Instance.obterConnection(), "PR_ORDEM_PRODUCAO_ITENS_SALVAR", this.objSqlParameter);


                // Only a .NET null yields null here. If the procedure returns SQL NULL as a DBNull
                // value, ToString on it gives an empty string instead.
                if (objResultado != null)
                {
                    return objResultado.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
