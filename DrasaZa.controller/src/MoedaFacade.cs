/*
 * Lists, saves and deletes Moeda records through stored procedures, and can also return the
 * listing as a DataSet. ListMoeda and ObterDS both call PR_MOEDA_LISTA with id, simbolo and
 * dsc_moeda. The first maps each row through PopulateObjectReader; the second fills a DataSet over
 * a connection it opens and disposes itself. SalvarMoeda and ExcluirMoeda go through
 * DataExecuteScalar on a connection obtained from DataConexao. All callers share the one object
 * exposed by Instance, and the save and delete methods rebuild the shared objSqlParameter field on
 * each call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class MoedaFacade
    {
        #region Singleton
        private static readonly MoedaFacade objMoedaFacade = new MoedaFacade();
        #endregion

        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;


        private MoedaFacade()
        {
        }


        public static MoedaFacade Instance
        {
            get { return objMoedaFacade; }
        }

        /// <summary>
        /// Filters by id, simbolo and dsc_moeda; unlike the Medida listing, no fk_adm_cli is sent.
        /// The parameters and reader are locals, and the method returns an empty list when no rows
        /// come back.
        /// </summary>
        public List<Moeda> ListMoeda(Moeda objVO)
        {
            List<Moeda> colListVO = new List<Moeda>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {

                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@simbolo", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.simbolo;
                objSqlParameter[2] = new SqlParameter("@dsc_moeda", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.dsc_moeda;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_MOEDA_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    colListVO.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Also runs when the query failed; a null dr is skipped.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return colListVO;

        }


        /// <summary>
        /// Copies only id, simbolo and dsc_moeda from the current row. The two relacao fields that
        /// SalvarMoeda sends are not read back, so they stay unset on listed objects.
        /// </summary>
        private Moeda PopulateObjectReader(NullableDataReader dr)
        {
            Moeda objVO = new Moeda();
            objVO.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            objVO.simbolo = UtilitarioDBNull.Instance.DBNullString(dr["simbolo"]);
            objVO.dsc_moeda = UtilitarioDBNull.Instance.DBNullString(dr["dsc_moeda"]);
            return objVO;
        }




        /// <summary>
        /// Sends five parameters. Two of them, relacao_data_cotacao and relacao_valor_cotacao, are
        /// declared as VarChar, so the procedure receives them as text. The scalar result comes
        /// back as a string, or null when the call yields null.
        /// </summary>
        public string SalvarMoeda(Moeda objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@simbolo", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.simbolo;
                objSqlParameter[2] = new SqlParameter("@dsc_moeda", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.dsc_moeda;
                objSqlParameter[3] = new SqlParameter("@relacao_data_cotacao", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_data_cotacao;
                objSqlParameter[4] = new SqlParameter("@relacao_valor_cotacao", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_valor_cotacao;

                object retVal = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_MOEDA_SALVAR", objSqlParameter);
                if (retVal != null)
                { return retVal.ToString(); }
               return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// Deletes by id alone, with no fk_adm_cli, unlike ExcluirMedida. The method returns true
        /// whenever the call does not throw, because the scalar result is ignored.
        /// </summary>
        public bool ExcluirMoeda(Moeda objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                Object retVal = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_MOEDA_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;

        }




        /// <summary>
        /// metodo para retorna tabelas do banco de dados
        /// </summary>
        /// <param name="objVO">objvo de moeda</param>
        public DataSet ObterDS(Moeda objVO)
        {
            DataSet ds = new DataSet();
            String connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_MOEDA_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // Each filter falls back to DBNull.Value when its property is null. A
                            // value that is set goes through AddWithValue, which infers the SQL
                            // type from the .NET value.
                            if (objVO.id != null)
                                da.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);

                            if (objVO.simbolo != null)
                                da.SelectCommand.Parameters.AddWithValue("@simbolo", objVO.simbolo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@simbolo", DBNull.Value);

                            if (objVO.dsc_moeda != null)
                                da.SelectCommand.Parameters.AddWithValue("@dsc_moeda", objVO.dsc_moeda);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dsc_moeda", DBNull.Value);

                            // Fill opens and closes the connection itself, and the DataSet is
                            // returned even when it is empty.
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

    }
}
