/*
 * Reads MoedaIndices rows for a fk_moeda_origem within a dt_ini to dt_fim range through
 * PR_MOEDA_INDICES_LISTA, either as objects or as a DataSet. ListMoeda passes the three filters as
 * typed parameters and maps each returned row (fk_moeda_origem, data, valor) through
 * PopulateObjectReader. ObterDS runs the same procedure over its own connection and fills a
 * DataSet. The class only reads, and it is reached through Instance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class MoedaIndicesFacade
    {
        #region Singleton
        private static readonly MoedaIndicesFacade objMoedaIndicesFacade = new MoedaIndicesFacade();
        #endregion

        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;


        private MoedaIndicesFacade()
        {
        }


        public static MoedaIndicesFacade Instance
        {
            get { return objMoedaIndicesFacade; }
        }

        /// <summary>
        /// Sends fk_moeda_origem as Int and both range bounds as DateTime. Each returned row
        /// carries a single data date rather than the range, and no matches give an empty list.
        /// </summary>
        public List<MoedaIndices> ListMoeda(MoedaIndices objVO)
        {
            List<MoedaIndices> colListVO = new List<MoedaIndices>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {

                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_moeda_origem", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_moeda_origem;
                objSqlParameter[1] = new SqlParameter("@dt_ini", SqlDbType.DateTime);
                objSqlParameter[1].Value = objVO.dt_ini;
                objSqlParameter[2] = new SqlParameter("@dt_fim", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.dt_fim;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_MOEDA_INDICES_LISTA", objSqlParameter);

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
                // Runs even after a failed query; a null reader is skipped so the original error
                // is kept.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return colListVO;

        }


        /// <summary>
        /// Stores the row's date in data and its number in valor via DBNullDouble. The dt_ini and
        /// dt_fim filter fields are left unset on the returned objects.
        /// </summary>
        private MoedaIndices PopulateObjectReader(NullableDataReader dr)
        {
            MoedaIndices objVO = new MoedaIndices();
            objVO.fk_moeda_origem = UtilitarioDBNull.Instance.DBNullInt(dr["fk_moeda_origem"]);
            objVO.data = UtilitarioDBNull.Instance.DBNullDateTime(dr["data"]);
            objVO.valor = UtilitarioDBNull.Instance.DBNullDouble(dr["valor"]);
            return objVO;
        }




        /// <summary>
        /// metodo para retorna tabelas do banco de dados
        /// </summary>
        /// <param name="objVO">objvo de moedaindices</param>
        public DataSet ObterDS(MoedaIndices objVO)
        {
            DataSet ds = new DataSet();
            String connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_MOEDA_INDICES_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            // A null filter goes to the procedure as DBNull.Value. Unlike the
                            // typed parameters in ListMoeda, set values go through AddWithValue,
                            // so the SQL type is inferred from each value.
                            if (objVO.fk_moeda_origem != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_moeda_origem", objVO.fk_moeda_origem);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_moeda_origem", DBNull.Value);

                            if (objVO.dt_ini != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_ini", objVO.dt_ini);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_ini", DBNull.Value);

                            if (objVO.dt_fim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", objVO.dt_fim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", DBNull.Value);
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
