/*
 * Runs the product-composition stored procedures and hands their results back as lists, DataSets
 * or scalar strings. Each public method copies fields of the ProdutoComposicao it receives into
 * named SQL parameters, then runs one procedure. Commands and the reader listing go through
 * DataExecuteScalar and DataExecuteNullableReader. The DataSet listings build their own
 * SqlConnection from DataConexao's connection string and fill through a SqlDataAdapter.
 * ListProdutoComposicao and ListaProdutoComposicaoDS run the same listing procedure with the same
 * ten parameters; the first maps rows through PopulateObjectReader, the second returns raw tables.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using System.Data.SqlClient;
using System.Data;

using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// This facade serves the composition queries and commands, one stored procedure per operation.
    /// Its one instance is reached through Instance; each call keeps its parameter array and reader
    /// in locals.
    /// </summary>
    public class ProdutoComposicaoFacade
    {

        /// <summary>
        /// Created eagerly when the class is first touched; together with the private constructor
        /// this is the only instance Instance can hand out.
        /// </summary>
        private static readonly ProdutoComposicaoFacade objProdutoComposicaoFacade = new ProdutoComposicaoFacade();

        SqlParameter[] objSqlParameter;

        private NullableDataReader dr;

        private ProdutoComposicaoFacade() { }

        public static ProdutoComposicaoFacade Instance
        {
            get { return ProdutoComposicaoFacade.objProdutoComposicaoFacade; }
        }

        /// <summary>
        /// Lista um objeto da classe ProdutoComposicao
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<ProdutoComposicao> ListProdutoComposicao(ProdutoComposicao objVO)
        {

            List<ProdutoComposicao> objLista = new List<ProdutoComposicao>();
            NullableDataReader dr = null;

            try
            {

                // Ten slots, one per filter; every slot is filled below, so none reaches the
                // executor as null.
                SqlParameter[] objSqlParameter = new SqlParameter[10];

                objSqlParameter[0] = new SqlParameter("@prod_pai", SqlDbType.Int);
                // No null check here, unlike ListaProdutoComposicaoDS: a null nullable value is
                // assigned as it is, so how an unset filter reaches the procedure depends on
                // DataExecuteNullableReader.
                objSqlParameter[0].Value = objVO.prod_pai;

                objSqlParameter[1] = new SqlParameter("@prod_filho", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.prod_filho;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@lote", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.lote;

                objSqlParameter[4] = new SqlParameter("@numr_op", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.numr_op;

                objSqlParameter[5] = new SqlParameter("@item_op", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.item_op;

                objSqlParameter[6] = new SqlParameter("@cod_produto", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.cod_produto;


                objSqlParameter[7] = new SqlParameter("@nome_grupo", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.nome_grupo;

                objSqlParameter[8] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_adm_cli;

                objSqlParameter[9] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.fk_grupo_emp;

                // The parameter names must match those declared by PR_PRODUTO_COMPOSICAO_LISTAR; a
                // renamed or missing one fails at execution time, not at compile time.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(System.Data.CommandType.StoredProcedure, "PR_PRODUTO_COMPOSICAO_LISTAR", objSqlParameter);

                // Each row is turned into one ProdutoComposicao in procedure order; a result with
                // no rows yields an empty list, not null.
                while (dr.Read())
                {
                    objLista.Add(PopulateObjectReader(dr));
                }

                return objLista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // dr is still null when parameter building or ExecuteReader throws, so this guard
                // keeps the finally block from raising a second exception over the first.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

        }


        /// <summary>
        /// Metodo privado para popular os dados do reader para um objeto.
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private ProdutoComposicao PopulateObjectReader(NullableDataReader dr)
        {

            try
            {
                ProdutoComposicao objPopulate = new ProdutoComposicao();

                // Wrapping the DBNullInt result in a new Nullable means these three properties
                // always have a value after mapping, even for a DBNull column; the value put in
                // its place is whatever the helper substitutes.
                objPopulate.prod_pai = new Nullable<int>(UtilitarioDBNull.Instance.DBNullInt(dr["prod_pai"]));
                objPopulate.prod_filho = new Nullable<int>(UtilitarioDBNull.Instance.DBNullInt(dr["prod_filho"]));
                objPopulate.qtde = new Nullable<double>(UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]));
                // String columns go through DBNullString so a DBNull cell does not reach the
                // property as a DBNull object.
                objPopulate.cod_produto_filho = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto_filho"]);
                objPopulate.nome_grupo_filho = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo_filho"]);
                

                // Each of these four columns is read inside its own empty catch: if reading or
                // converting it throws, the property keeps its default and mapping goes on with
                // the next column. Columns outside these guards have no such protection, so a
                // failure there aborts the whole listing.
                try { objPopulate.saldo_estoque_filho = UtilitarioDBNull.Instance.DBNullDouble(dr["saldo_estoque_filho"]); }
                catch { }

                try { objPopulate.qtde_retirada = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_retirada"]); }
                catch { }

                try { objPopulate.qtde_sobra = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_sobra"]); }
                catch { }

                try { objPopulate.qtde_perda = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_perda"]); }
                catch { }

                // fk_adm_cli and fk_grupo_emp are assigned from DBNullInt1 directly rather than
                // wrapped like prod_pai above.
                objPopulate.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
                objPopulate.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
                objPopulate.nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]);
                objPopulate.fk_grupo_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_grupo_emp"]);

                return objPopulate;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Listar DataSet

        public DataSet ListaProdutoComposicaoDS(ProdutoComposicao objVO)
        {
            DataSet objDataSet = new DataSet();
            // The connection string is read once per call; each call opens its own connection,
            // which the using blocks dispose even when Fill throws.
            string sqlConn = DataConexao.Instance.StrConnectionString;
            try
            {
                
                using (SqlConnection sqlConnection = new SqlConnection(sqlConn))
                {
                    using (SqlCommand sqlCmd = new SqlCommand("PR_PRODUTO_COMPOSICAO_LISTAR", sqlConnection))
                    {
                        // Without StoredProcedure the command text would be sent as a plain SQL
                        // batch and the named parameters would not bind to the procedure's
                        // arguments.
                        sqlCmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter sqlAdapter = new SqlDataAdapter(sqlCmd))
                        {
                            // Every filter is added explicitly, with DBNull.Value standing in for
                            // a null property, so the procedure always receives all ten
                            // parameters. For example, prod_pai = 12 and prod_filho = null send
                            // @prod_pai = 12 and @prod_filho = NULL.
                            if (objVO.prod_pai != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@prod_pai", objVO.prod_pai);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@prod_pai", DBNull.Value);

                            if (objVO.prod_filho != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@prod_filho", objVO.prod_filho);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@prod_filho", DBNull.Value);

                            if (objVO.fk_cod_emp != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            if (objVO.lote != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@lote", objVO.lote);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@lote", DBNull.Value);

                            if (objVO.numr_op != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@numr_op", objVO.numr_op);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@numr_op", DBNull.Value);

                            if (objVO.item_op != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@item_op", objVO.item_op);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@item_op", DBNull.Value);

                            if (objVO.cod_produto != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cod_produto", objVO.cod_produto);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cod_produto", DBNull.Value);


                            if (objVO.nome_grupo != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@nome_grupo", objVO.nome_grupo);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@nome_grupo", DBNull.Value);

                            if (objVO.fk_adm_cli != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            if (objVO.fk_grupo_emp != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", objVO.fk_grupo_emp);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", DBNull.Value);
                            
                            // Fill opens the closed connection itself, loads each result set of
                            // the procedure into its own table in objDataSet, and closes it again.
                            sqlAdapter.Fill(objDataSet);
                        }
                    }
                }
                // Returned after the using blocks end, so the DataSet is fully loaded and detached
                // from the connection that filled it.
                return objDataSet;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        #endregion

        public string Salvar(ProdutoComposicao objVO)
        {
            try
            {
                // Six values go to PR_PRODUTO_COMPOSICAO_SALVAR; the two relacao_* fields travel
                // as single VarChar strings whose layout is decided by the procedure.
                SqlParameter[] objSqlParameter = new SqlParameter[6];

                objSqlParameter[0] = new SqlParameter("@prod_pai", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.prod_pai;

                objSqlParameter[1] = new SqlParameter("@prod_filho", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.prod_filho;

                objSqlParameter[2] = new SqlParameter("@relacao_prod_filho", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_prod_filho;

                objSqlParameter[3] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_qtde;

                objSqlParameter[4] = new SqlParameter("@flagInclusao", SqlDbType.Char);
                // flagInclusao is sent as Char; how the procedure reads each value is decided on
                // the database side.
                objSqlParameter[4].Value = objVO.flagInclusao;

                objSqlParameter[5] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_adm_cli;

                // The scalar runs on a connection obtained from DataConexao.obterConnection, not
                // the connection string used by the DataSet methods.
                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PRODUTO_COMPOSICAO_SALVAR", objSqlParameter);

                // The first column of the first row comes back as text; null is returned when the
                // executor yields null. If it yields DBNull.Value instead, ToString makes that an
                // empty string, so callers may see "" rather than null.
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public string Excluir(ProdutoComposicao objVO)
        {
            try
            {
                // The composition link is identified by parent, child and fk_adm_cli; no other
                // field of objVO is sent.
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@prod_pai", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.prod_pai;

                objSqlParameter[1] = new SqlParameter("@prod_filho", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.prod_filho;

                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;


                // Same scalar-to-string pattern as Salvar: a returned value becomes text, a null
                // result becomes null.
                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PRODUTO_COMPOSICAO_EXCLUIR", objSqlParameter);

                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;



            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region  Kit Produto Automático


        public string SalvarKitProdutoAut(ProdutoComposicao objVO)
        {
            try
            {


                // Nine parameters for PR_PRODUTO_KIT_AUT_SALVAR: company, movement type, order,
                // invoice, creator, fk_adm_cli and three relacao_* strings.
                SqlParameter[] objSqlParameter = new SqlParameter[9];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@tp_movimento", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.tp_movimento;

                objSqlParameter[2] = new SqlParameter("@fk_cod_pedido", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_pedido;

                objSqlParameter[3] = new SqlParameter("@fk_nf", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_nf;

                objSqlParameter[4] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.criado_por;

                objSqlParameter[5] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_adm_cli;

                objSqlParameter[6] = new SqlParameter("@relacao_seq_produto", SqlDbType.VarChar);
                // The three relacao_* values are passed as VarChar strings; their contents and how
                // they line up with each other are interpreted by the procedure.
                objSqlParameter[6].Value = objVO.relacao_seq_produto;

                objSqlParameter[7] = new SqlParameter("@relacao_qtde_produto", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_qtde_produto;

                objSqlParameter[8] = new SqlParameter("@relacao_item_produto", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.relacao_item_produto;

                // Like Salvar, this runs through DataExecuteScalar on obterConnection, and the
                // result is turned into a string or null below.
                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PRODUTO_KIT_AUT_SALVAR", objSqlParameter);

                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public DataSet ListaKitProdutoAutDS(ProdutoComposicao objVO)
        {
            DataSet objDataSet = new DataSet();
            // Follows the same connection, command and adapter pattern as
            // ListaProdutoComposicaoDS, but against PR_PRODUTO_KIT_AUT_LISTA with five parameters.
            string sqlConn = DataConexao.Instance.StrConnectionString;
            try
            {

                using (SqlConnection sqlConnection = new SqlConnection(sqlConn))
                {
                    using (SqlCommand sqlCmd = new SqlCommand("PR_PRODUTO_KIT_AUT_LISTA", sqlConnection))
                    {
                        sqlCmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter sqlAdapter = new SqlDataAdapter(sqlCmd))
                        {
                            if (objVO.fk_cod_emp != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            // fk_seq_cod_produto is compared with 0 instead of null, so zero is
                            // the value sent as NULL. For example, 0 becomes @fk_seq_cod_produto =
                            // NULL, while 15 is sent as 15.
                            if (objVO.fk_seq_cod_produto != 0)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            // The remaining filters follow the null-to-DBNull.Value rule, so all
                            // five parameters always reach the procedure.
                            if (objVO.fk_cod_pedido != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_pedido", objVO.fk_cod_pedido);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_pedido", DBNull.Value);

                            if (objVO.fk_nf != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_nf", objVO.fk_nf);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_nf", DBNull.Value);

                            if (objVO.fk_adm_cli != null)
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            
                            // The adapter manages the connection during Fill; every result set of
                            // the procedure becomes a table in the returned DataSet.
                            sqlAdapter.Fill(objDataSet);
                        }
                    }
                }
                // An empty result still returns the DataSet created above rather than null.
                return objDataSet;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        #endregion
    }
}
