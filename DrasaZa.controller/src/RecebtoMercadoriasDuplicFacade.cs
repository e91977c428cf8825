/*
 * Reads and saves the duplicate entries of a goods receipt. ListRecebtoMercadoriasDuplic and
 * ListaRecebtoDuplicata call the same listing procedure with the same receipt key. The first maps
 * rows into objects through PopulateObjectReader using the shared reader helper, while the second
 * opens its own connection from DataConexao and fills an untyped DataSet. SalvarRecebtoDupl sends
 * the receipt, the company code and three text parameters to a save procedure and returns its
 * scalar result as a string.
 */
using System;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;
using DrasaZa.data;
using System.Collections.Generic;

namespace DrasaZa.controller
{
    public class RecebtoMercadoriasDuplicFacade
    {
        private static readonly RecebtoMercadoriasDuplicFacade objRecebtoMercadoriasDuplicFacade = new RecebtoMercadoriasDuplicFacade();

        /// <summary>
        /// Not used by the methods, which keep their parameter array and reader in locals.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;


        private RecebtoMercadoriasDuplicFacade() { }

        public static RecebtoMercadoriasDuplicFacade Instance
        {
            get
            {
                return objRecebtoMercadoriasDuplicFacade;
            }
        }

        /// <summary>
        /// Returns one object per row, or an empty list when there are none; only fk_id_receb of
        /// objVO is read. The reader is released before any exception is rethrown.
        /// </summary>
        public List<RecebtoMercadoriasDuplic> ListRecebtoMercadoriasDuplic(RecebtoMercadoriasDuplic objVO)
        {
            List<RecebtoMercadoriasDuplic> dados = new List<RecebtoMercadoriasDuplic>();
            NullableDataReader dr = null;
            try
            {

                SqlParameter[] objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@fk_id_receb", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_id_receb;
                
              

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_RECEBTO_MERC_DUPLICATA_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    dados.Add(PopulateObjectReader(dr));


                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                // Runs even when ExecuteReader failed, in which case dr is still null.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return dados;

        }

        /// <summary>
        /// Maps just these five columns; if the procedure returns more, they are ignored here but
        /// still appear in the DataSet built by ListaRecebtoDuplicata.
        /// </summary>
        private RecebtoMercadoriasDuplic PopulateObjectReader(NullableDataReader dr)
        {
            RecebtoMercadoriasDuplic objVO = new RecebtoMercadoriasDuplic();
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.fk_id_receb = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_receb"]);
            objVO.numr_dupl = UtilitarioDBNull.Instance.DBNullString(dr["numr_dupl"]);
            objVO.dt_vencimento = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_vencimento"]);
            objVO.valor_pagar = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_pagar"]);




            return objVO;

        }


        /// <summary>
        /// Returns every column and row of the listing procedure as a DataSet table. The table
        /// stays usable after the connection is disposed, because a DataSet holds its own copy of
        /// the data.
        /// </summary>
        public DataSet ListaRecebtoDuplicata(RecebtoMercadoriasDuplic objVO)
        {
        

            DataSet ds = new DataSet();
            string connStr = DataConexao.Instance.StrConnectionString;
            try
            {

                // The using blocks dispose the connection, command and adapter whether Fill
                // finishes or throws. No explicit Open is needed, because Fill opens a closed
                // connection and closes it again.
                using (SqlConnection con = new SqlConnection(connStr))
                using (SqlCommand command = new SqlCommand("PR_RECEBTO_MERC_DUPLICATA_LISTA", con))
                {

                    command.CommandType = CommandType.StoredProcedure;
                    using (SqlDataAdapter da = new SqlDataAdapter())
                    {

                        da.SelectCommand = command;
                      
                        // AddWithValue infers the SQL type from the property's runtime value
                        // instead of declaring it, as the reader-based list does.
                        da.SelectCommand.Parameters.AddWithValue("@fk_id_receb", objVO.fk_id_receb);

                        da.Fill(ds);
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
        /// Returns the save procedure's scalar result converted with ToString. Only a null
        /// reference from the call maps to null; any other returned object is turned into text.
        /// Errors are rethrown.
        /// </summary>
        public string SalvarRecebtoDupl(RecebtoMercadoriasDuplic objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_id_receb", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_id_receb;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                // The three relacao fields are passed unchanged as VarChar, so due dates and
                // amounts travel as text in whatever format the object already holds them.
                objSqlParameter[2] = new SqlParameter("@relacao_numr_dupl", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_numr_dupl;

                objSqlParameter[3] = new SqlParameter("@relacao_dt_vencimento", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_dt_vencimento;

                objSqlParameter[4] = new SqlParameter("@relacao_valor_pagar", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_valor_pagar;


                // Unlike the reader calls, this one takes a connection from obterConnection and
                // the procedure name, with no CommandType argument.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(
                DataConexao.Instance.obterConnection(),
                "PR_RECEBTO_MERC_DUPL_SALVAR",
                objSqlParameter);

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

    }
}
