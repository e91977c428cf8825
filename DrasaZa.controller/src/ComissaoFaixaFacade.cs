/*
 * Gives one shared object for listing, saving and deleting commission range records through stored
 * procedures. Listing sends four filter parameters to PR_COMISSAO_FAIXA_LISTAR, reads the rows
 * through a nullable reader and turns each into a ComissaoFaixa with PopulateObjectReader, which
 * also unpacks the relacao_faixas text into detail rows. Saving and deleting put their parameters
 * in the instance field and return their procedure's scalar result as a string, or null. ObterDS
 * runs the same listing procedure on its own connection and returns the rows as a DataSet. Caught
 * exceptions are thrown again to the caller.
 */
using DrasaZa.business;
using DrasaZa.data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DrasaZa.controller
{
    public class ComissaoFaixaFacade
    {
        /// <summary>
        /// Created once when the class is first used. Instance always returns this object, so every
        /// caller shares it and its fields.
        /// </summary>
        private static readonly ComissaoFaixaFacade objComissaoFaixaFacade = new ComissaoFaixaFacade();

        /// <summary>
        /// The save and delete calls replace objSqlParameter, so the shared instance holds the
        /// parameters of the most recent such call. The list call uses locals of its own.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// Private, so no other code can create a second instance.
        /// </summary>
        private ComissaoFaixaFacade()
        {

        }
        public static ComissaoFaixaFacade Instance
        {
            get
            {
                return objComissaoFaixaFacade;
            }
        }

        /// <summary>
        /// Returns one ComissaoFaixa per row returned by the listing procedure, or an empty list
        /// when there are no rows.
        /// </summary>
        public List<ComissaoFaixa> ListComissaoFaixa(ComissaoFaixa objVO)
        {
            List<ComissaoFaixa> retorno = new List<ComissaoFaixa>();
            NullableDataReader dr = null;
            try
            {

                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@id_comissao", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_comissao;
                objSqlParameter[1] = new SqlParameter("@dsc_comissao", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_comissao;
                objSqlParameter[2] = new SqlParameter("@tp_calculo", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.tp_calculo;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;

                // The reader is kept in a local declared before the try so the finally block can
                // close and dispose it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_COMISSAO_FAIXA_LISTAR", objSqlParameter);

                // Each row is turned into an object by PopulateObjectReader, which reads columns
                // by name from the current row.
                while (dr.Read())
                {
                    retorno.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Close and Dispose run whether the loop finished or threw, so the reader is
                // released on both paths. If ExecuteReader threw, dr is still null.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return retorno;
        }


        /// <summary>
        /// id_comissao is read outside any inner try, so a failure there reaches the caller. Each
        /// other column has its own try with an empty catch, so a missing or unreadable column
        /// leaves that property at its default and the row is still returned.
        /// </summary>
        private ComissaoFaixa PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                ComissaoFaixa objVO = new ComissaoFaixa();
                objVO.id_comissao = UtilitarioDBNull.Instance.DBNullInt1(dr["id_comissao"]);

                try
                {
                    objVO.dsc_comissao = UtilitarioDBNull.Instance.DBNullString(dr["dsc_comissao"]);
                    
                }
                catch { }

                try
                {
                    objVO.tp_calculo = UtilitarioDBNull.Instance.DBNullString(dr["tp_calculo"]);

                    // Any value other than "F", null included, is shown as "Progressiva". For
                    // example "F" gives "Faixa" and "P" gives "Progressiva".
                    objVO.dsc_tp_calculo = objVO.tp_calculo == "F" ? "Faixa" : "Progressiva";
                }
                catch { }


                try
                {
                    objVO.relacao_faixas = UtilitarioDBNull.Instance.DBNullString(dr["relacao_faixas"]);
                }
                catch { }

                try
                {
                    objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
                }
                catch { }


                try
                {
                    // The list is created before parsing begins, so a parse failure below still
                    // leaves an empty or partly filled list rather than null.
                    objVO.lstDetalhe = new List<ComissaoFaixaDetalhe>();

                    // relacao_faixas holds entries split by '#', each with start, end and
                    // percentage split by '|'. For example "0|100|5#100|500|7" gives two details,
                    // (0, 100, 5) and (100, 500, 7). The "0" prefix turns an empty piece into "0"
                    // and leaves "100" as "0100", which is still 100. If the text is null, or an
                    // entry has fewer than three pieces (a trailing '#' gives such an entry), the
                    // exception is swallowed and only the entries before it are kept.
                    foreach (string item in objVO.relacao_faixas.Split('#'))
                    {
                        objVO.lstDetalhe.Add(new ComissaoFaixaDetalhe
                        {
                            vlr_inicio = double.Parse("0" + item.Split('|')[0]),
                            vlr_fim = double.Parse("0" + item.Split('|')[1]),
                            percentual = double.Parse("0" + item.Split('|')[2])
                        });
                    }

                }
                catch { }

                

                return objVO;
            }
            catch (Exception e)
            {
                throw e;
            }        

        }


        /// <summary>
        /// Sends the whole record, with the ranges still in their packed relacao_faixas form.
        /// Returns the scalar's text, or null when the scalar is null.
        /// </summary>
        public string SalvarComissaoFaixa(ComissaoFaixa objVO)
        {
            try
            {

                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@id_comissao", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_comissao;
                objSqlParameter[1] = new SqlParameter("@dsc_comissao", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_comissao;
                objSqlParameter[2] = new SqlParameter("@tp_calculo", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.tp_calculo;
                objSqlParameter[3] = new SqlParameter("@relacao_faixas", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_faixas;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;


                // Uses the connection from DataConexao.obterConnection, while the list call goes
                // through DataExecuteNullableReader and ObterDS builds its own connection.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COMISSAO_FAIXA_SALVAR", objSqlParameter);

                if (retorno != null)
                    return retorno.ToString();
                return null;

            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// Identifies the record to delete by id_comissao together with fk_adm_cli. The result is
        /// returned the same way as in SalvarComissaoFaixa.
        /// </summary>
        public string ExcluirComissaoFaixa(ComissaoFaixa objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@id_comissao", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_comissao;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;


                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COMISSAO_FAIXA_EXCLUIR", objSqlParameter);

                if (retorno != null)
                    return retorno.ToString();
                return null;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// Runs the same listing procedure as ListComissaoFaixa but returns raw rows.
        /// relacao_faixas stays unparsed and dsc_tp_calculo is not added.
        /// </summary>
        public DataSet ObterDS(ComissaoFaixa objVO) {
            DataSet ds = new DataSet();

            string conectionString = DataConexao.Instance.StrConnectionString;

            try 
	        {	        
		        // The using blocks dispose the connection, command and adapter even when Fill
		        // throws.
		        using (SqlConnection objSQLConnection = new SqlConnection(conectionString))
                {
                    using (SqlCommand objSQLCommand = new SqlCommand("PR_COMISSAO_FAIXA_LISTAR", objSQLConnection))
                    {
                        objSQLCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter objSQLAdaptador = new SqlDataAdapter())
                        {
                            objSQLAdaptador.SelectCommand = objSQLCommand;


                            // A null property is sent as DBNull.Value so the parameter still goes
                            // out as SQL NULL. AddWithValue takes the SQL type from the value.
                            if (objVO.id_comissao != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@id_comissao", objVO.id_comissao);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@id_comissao", DBNull.Value);

                            if (objVO.dsc_comissao != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@dsc_comissao", objVO.dsc_comissao);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@dsc_comissao", DBNull.Value);

                            if (objVO.tp_calculo != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@tp_calculo", objVO.tp_calculo);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@tp_calculo", DBNull.Value);

                            if (objVO.fk_adm_cli != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            // Fill opens and closes the connection itself, so no explicit Open is
                            // needed.
                            objSQLAdaptador.Fill(ds);
                        }
                    } 
                }
	        }
	        catch (Exception e)
	        {

		        throw e;
	        }
            // The DataSet keeps its rows after the connection is disposed, so it can be returned
            // and used afterwards.
            return ds;


        }

    }
}
