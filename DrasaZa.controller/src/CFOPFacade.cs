/*
 * Wraps the stored procedures PR_CFOP_LISTA, PR_CFOP_SALVAR and PR_CFOP_EXCLUIR behind one shared
 * CFOPFacade instance reached through Instance. Listing comes in three forms over the same
 * procedure. ListCFOP reads rows into CFOP objects through PopulateObjectReader, while ListaCFOP
 * and ObterDS fill a DataSet and send missing filters as DBNull.Value. SalvarCFOP and ExcluirCFOP
 * send a CFOP's fields as typed parameters and run the procedure through DataExecuteScalar on a
 * connection from DataConexao. Each method builds its parameters and reader in locals, so the
 * calls need no set order and share no per-call state.
 */
using DrasaZa.business;
using DrasaZa.data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.controller
{
    public class CFOPFacade
    {
        /// <summary>
        /// Built once, when the type is first used; the constructor is private, so this is the only
        /// instance and Instance always returns it.
        /// </summary>
        private static readonly CFOPFacade objCFOPFacade = new CFOPFacade();

        /// <summary>
        /// Each method declares its own locals with these names, so concurrent requests do not
        /// share a parameter array or reader through these fields.
        /// </summary>
        private SqlParameter[] objSqlParameter = null;
        private NullableDataReader dr = null;

        private CFOPFacade() { }

        public static CFOPFacade Instance
        {
            get
            {
                return objCFOPFacade;
            }
        }

        /// <summary>
        /// Runs PR_CFOP_LISTA with ten parameters taken straight from objVO and turns each row into
        /// a CFOP, in the order the reader returns them. Unlike ListaCFOP, no value is swapped for
        /// DBNull here: a null property becomes a parameter whose Value is null, and an empty
        /// string is sent as empty. An empty result gives an empty list, never null. On any failure
        /// the finally block closes the reader and the exception goes on to the caller.
        /// </summary>
        public List<CFOP> ListCFOP(CFOP objVO)
        {
            List<CFOP> lstCFOP = new List<CFOP>();
            SqlParameter[] objSqlParameter = null;
            NullableDataReader dr = null;
            try
            {
                objSqlParameter = new SqlParameter[10];
                objSqlParameter[0] = new SqlParameter("@cod_tipo", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_tipo;
                objSqlParameter[1] = new SqlParameter("@cod_cfop", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.cod_cfop;
                objSqlParameter[2] = new SqlParameter("@dsc_cfop", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.dsc_cfop;
                objSqlParameter[3] = new SqlParameter("@somente_saida", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.somente_saida;
                objSqlParameter[4] = new SqlParameter("@cod_ncm", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.cod_ncm;
                objSqlParameter[5] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_cod_emp;
                // @uf_cliente and @ufs_destino (index 9) are both filled from objVO.ufs_destino,
                // so the procedure receives the same value under two names.
                objSqlParameter[6] = new SqlParameter("@uf_cliente", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.ufs_destino;
                objSqlParameter[7] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.fk_adm_cli;
                objSqlParameter[8] = new SqlParameter("@referencia", SqlDbType.Char);
                objSqlParameter[8].Value = objVO.referencia;
                objSqlParameter[9] = new SqlParameter("@ufs_destino", System.Data.SqlDbType.Char);
                objSqlParameter[9].Value = objVO.ufs_destino;
                // The reader is stored in a local so the finally block can close it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure,
                "PR_CFOP_LISTA", objSqlParameter);
                // PopulateObjectReader reads only the current row, so it must run inside this
                // loop, before the next Read moves on.
                while (dr.Read())
                {
                    lstCFOP.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If ExecuteReader throws before assigning, dr is still null and nothing is closed.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lstCFOP;
        }

        /// <summary>
        /// Maps the current reader row to a new CFOP. The twelve columns read first, from cod_tipo
        /// to referencia, are read without protection: if any of them throws, the exception ends
        /// the whole listing. The columns after them are read inside empty catch blocks. When one
        /// of those cannot be read, its property keeps its default and the row is still returned.
        /// </summary>
        private CFOP PopulateObjectReader(NullableDataReader dr)
        {
            CFOP objVO = new CFOP();
            objVO.cod_tipo = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tipo"]);
            objVO.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);
            objVO.dsc_cfop = UtilitarioDBNull.Instance.DBNullString(dr["dsc_cfop"]);
            objVO.detalhe_cfop = UtilitarioDBNull.Instance.DBNullString(dr["detalhe_cfop"]);
            objVO.gera_dupl = UtilitarioDBNull.Instance.DBNullString(dr["gera_dupl"]);
            objVO.msg_rodape = UtilitarioDBNull.Instance.DBNullString(dr["msg_rodape"]);
            objVO.gera_icms = UtilitarioDBNull.Instance.DBNullString(dr["gera_icms"]);
            objVO.gera_ipi = UtilitarioDBNull.Instance.DBNullString(dr["gera_ipi"]);
            objVO.fk_cod_plano = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_plano"]);
            objVO.reduzida = UtilitarioDBNull.Instance.DBNullString(dr["reduzida"]);
            objVO.desc_conta = UtilitarioDBNull.Instance.DBNullString(dr["desc_conta"]);
            objVO.referencia = UtilitarioDBNull.Instance.DBNullString(dr["referencia"]);
            // Each optional column gets its own try, so one failed read does not skip the ones
            // after it. For example, if dsc_visu_cfop throws, nao_soma_em_produtos is still read.
            try
            {
                objVO.dsc_visu_cfop = UtilitarioDBNull.Instance.DBNullString(dr["dsc_visu_cfop"]);
            }
            catch { }
            try
            {
                objVO.nao_soma_em_produtos = UtilitarioDBNull.Instance.DBNullString(dr["nao_soma_em_produtos"]);
            }
            catch { }
            try
            {
                objVO.fk_id_agrup_estoque = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_agrup_estoque"]);
            }
            catch { }
            try
            {
                objVO.cta_cont_reduzida = UtilitarioDBNull.Instance.DBNullString(dr["cta_cont_reduzida"]);
            }
            catch { }
            try
            {
                objVO.exibe_lei_transparencia = UtilitarioDBNull.Instance.DBNullString(dr["exibe_lei_transparencia"]);
            }
            catch { }
            // referencia is read a second time here. If this read throws, the value set from the
            // first read above stays on the object.
            try
            {
                objVO.referencia = UtilitarioDBNull.Instance.DBNullString(dr["referencia"]);
            }
            catch { }
            // fk_adm_cli is set only here, so when this read fails the returned CFOP carries the
            // property's default.
            try
            {
                objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            }
            catch { }
            return objVO;
        }

        /// <summary>
        /// Sends all seventeen fields of objVO to PR_CFOP_SALVAR and returns the procedure's scalar
        /// result as text, or null when the scalar call returns null. Values go in unchanged, so a
        /// null property is passed as a null parameter Value rather than DBNull. The procedure
        /// decides what the returned value means; this method only converts it with ToString.
        /// </summary>
        public string SalvarCFOP(CFOP objVO)
        {
            SqlParameter[] objSqlParameter = null;
            try
            {
                objSqlParameter = new SqlParameter[17];
                objSqlParameter[0] = new SqlParameter("@cod_tipo", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_tipo;
                objSqlParameter[1] = new SqlParameter("@cod_cfop", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.cod_cfop;
                objSqlParameter[2] = new SqlParameter("@dsc_cfop", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.dsc_cfop;
                objSqlParameter[3] = new SqlParameter("@detalhe_cfop", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.detalhe_cfop;
                objSqlParameter[4] = new SqlParameter("@gera_dupl", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.gera_dupl;
                objSqlParameter[5] = new SqlParameter("@msg_rodape", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.msg_rodape;
                objSqlParameter[6] = new SqlParameter("@gera_icms", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.gera_icms;
                objSqlParameter[7] = new SqlParameter("@gera_ipi", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.gera_ipi;
                objSqlParameter[8] = new SqlParameter("@ufs_destino", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.ufs_destino;
                objSqlParameter[9] = new SqlParameter("@vlrs_icms", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.vlrs_icms;
                objSqlParameter[10] = new SqlParameter("@vlrs_ipi", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.vlrs_ipi;
                objSqlParameter[11] = new SqlParameter("@nao_soma_em_produtos", System.Data.SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.nao_soma_em_produtos;
                objSqlParameter[12] = new SqlParameter("@fk_cod_plano", System.Data.SqlDbType.Int);
                objSqlParameter[12].Value = objVO.fk_cod_plano;
                objSqlParameter[13] = new SqlParameter("@fk_id_agrup_estoque", System.Data.SqlDbType.Int);
                objSqlParameter[13].Value = objVO.fk_id_agrup_estoque;
                objSqlParameter[14] = new SqlParameter("@cta_cont_reduzida", System.Data.SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.cta_cont_reduzida;
                objSqlParameter[15] = new SqlParameter("@exibe_lei_transparencia", System.Data.SqlDbType.Char);
                objSqlParameter[15].Value = objVO.exibe_lei_transparencia;
                objSqlParameter[16] = new SqlParameter("@fk_adm_cli", System.Data.SqlDbType.Int);
                objSqlParameter[16].Value = objVO.fk_adm_cli;
                // A connection is obtained from DataConexao.obterConnection on every call. This
                // method neither opens nor closes it itself.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CFOP_SALVAR", objSqlParameter);
                if (retorno != null)
                {
                    return retorno.ToString();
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

        /// <summary>
        /// Deletes by the pair cod_tipo and fk_adm_cli through PR_CFOP_EXCLUIR. The scalar result
        /// is discarded and the only return statement returns true, so the method never returns
        /// false. A failed delete shows up only as an exception. A call that matches no row still
        /// returns true unless the procedure raises an error.
        /// </summary>
        public bool ExcluirCFOP(CFOP objVO)
        {
            SqlParameter[] objSqlParameter = null;
            try
            {
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@cod_tipo", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_tipo;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CFOP_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Runs PR_CFOP_LISTA through a SqlDataAdapter on a new connection built from
        /// StrConnectionString and returns the rows in a DataSet. Fill opens and closes the closed
        /// connection itself. The using blocks dispose the connection, command and adapter even
        /// when Fill throws. Fill(DataSet) puts the first result set in a table named "Table".
        /// </summary>
        public DataSet ListaCFOP(CFOP objVO)
        {
            DataSet objDataSet = new DataSet();
            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection objSqlConnection = new SqlConnection(connectionString))
                {
                    using (SqlCommand objSqlCommand = new SqlCommand("PR_CFOP_LISTA", objSqlConnection))
                    {
                        objSqlCommand.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter objAdapter = new SqlDataAdapter())
                        {
                            objAdapter.SelectCommand = objSqlCommand;
                            // AddWithValue infers each parameter's SQL type from its value. A
                            // missing value is sent as DBNull.Value, so the procedure receives an
                            // explicit NULL.
                            if (objVO.cod_tipo != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_tipo", objVO.cod_tipo);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_tipo", DBNull.Value);

                            if (objVO.cod_cfop != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_cfop", objVO.cod_cfop);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_cfop", DBNull.Value);

                            // dsc_cfop and somente_saida are tested with IsNullOrEmpty, so an
                            // empty string is sent as NULL, just like a missing value. cod_cfop,
                            // cod_ncm and referencia are tested only for null, so "" passes
                            // through as "".
                            if (!string.IsNullOrEmpty(objVO.dsc_cfop))
                                objAdapter.SelectCommand.Parameters.AddWithValue("@dsc_cfop", objVO.dsc_cfop);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@dsc_cfop", DBNull.Value);

                            if (!string.IsNullOrEmpty(objVO.somente_saida))
                                objAdapter.SelectCommand.Parameters.AddWithValue("@somente_saida", objVO.somente_saida);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@somente_saida", DBNull.Value);

                            if (objVO.cod_ncm != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_ncm", objVO.cod_ncm);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_ncm", DBNull.Value);

                            if (objVO.fk_cod_emp != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            // Example: with ufs_destino = "", @uf_cliente is sent as NULL here,
                            // while the null-only test for @ufs_destino below sends "". With
                            // ufs_destino = "SP", both parameters get "SP".
                            if (!string.IsNullOrEmpty(objVO.ufs_destino))
                                objAdapter.SelectCommand.Parameters.AddWithValue("@uf_cliente", objVO.ufs_destino);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@uf_cliente", DBNull.Value);

                            if (objVO.fk_adm_cli != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            if (objVO.referencia != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@referencia", objVO.referencia);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@referencia", DBNull.Value);

                            if (objVO.ufs_destino != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@ufs_destino", objVO.ufs_destino);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@ufs_destino", DBNull.Value);

                            objAdapter.Fill(objDataSet);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDataSet;
        }

        /// <summary>
        /// Uses the same procedure and the same parameter rules as ListaCFOP. The difference is
        /// that the rows land in a table named "tbCFOP", which callers reach through
        /// Tables["tbCFOP"] instead of the default "Table".
        /// </summary>
        public DataSet ObterDS(CFOP objVO)
        {
            DataSet objDataSet = new DataSet();
            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection objSqlConnection = new SqlConnection(connectionString))
                {
                    using (SqlCommand objSqlCommand = new SqlCommand("PR_CFOP_LISTA", objSqlConnection))
                    {
                        objSqlCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter objAdapter = new SqlDataAdapter())
                        {
                            objAdapter.SelectCommand = objSqlCommand;
                            if (objVO.cod_tipo != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_tipo", objVO.cod_tipo);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_tipo", DBNull.Value);

                            if (objVO.cod_cfop != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_cfop", objVO.cod_cfop);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_cfop", DBNull.Value);

                            if (!string.IsNullOrEmpty(objVO.dsc_cfop))
                                objAdapter.SelectCommand.Parameters.AddWithValue("@dsc_cfop", objVO.dsc_cfop);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@dsc_cfop", DBNull.Value);

                            if (!string.IsNullOrEmpty(objVO.somente_saida))
                                objAdapter.SelectCommand.Parameters.AddWithValue("@somente_saida", objVO.somente_saida);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@somente_saida", DBNull.Value);

                            if (objVO.cod_ncm != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_ncm", objVO.cod_ncm);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_ncm", DBNull.Value);

                            if (objVO.fk_cod_emp != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            if (!string.IsNullOrEmpty(objVO.ufs_destino))
                                objAdapter.SelectCommand.Parameters.AddWithValue("@uf_cliente", objVO.ufs_destino);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@uf_cliente", DBNull.Value);

                            if (objVO.fk_adm_cli != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            if (objVO.referencia != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@referencia", objVO.referencia);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@referencia", DBNull.Value);

                            if (objVO.ufs_destino != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@ufs_destino", objVO.ufs_destino);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@ufs_destino", DBNull.Value);

                            // Constraint checking is off for the whole set. BeginLoadData and
                            // EndLoadData bracket Fill so that notifications and index upkeep are
                            // suspended while rows are added. EndLoadData must follow Fill to turn
                            // them back on.
                            objDataSet.EnforceConstraints = false;
                            objDataSet.Tables.Add("tbCFOP");
                            objDataSet.Tables["tbCFOP"].BeginLoadData();
                            objAdapter.Fill(objDataSet.Tables["tbCFOP"]);
                            objDataSet.Tables["tbCFOP"].EndLoadData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDataSet;
        }
    }
}
