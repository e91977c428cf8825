/*
 * Reads NCM and CEST pairs through PR_NCM_CEST_LISTAR, either as mapped objects or as a DataSet,
 * and triggers PR_NCM_CEST_ATUALIZA with no arguments. ListNcmCest filters by ncm, cest and
 * fk_adm_cli and maps each row with PopulateObjectReader. ObterDS sends the same three filters on
 * its own connection and fills a DataSet. AtualizaCestNCM discards the scalar the procedure
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Lists and refreshes NCM/CEST codes through the PR_NCM_CEST_* procedures, with one shared
    /// instance; ListNcmCest keeps its parameters and reader in locals.
    /// </summary>
    public class NcmCestFacade
    {
        private static readonly NcmCestFacade objNcmCestFacade;
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        static NcmCestFacade() { objNcmCestFacade = new NcmCestFacade(); }

        private NcmCestFacade() { }

        public static NcmCestFacade Instance
        {
            get
            {
                return objNcmCestFacade;
            }
        }

        /// <summary>
        /// Returns an empty list, not null, when the procedure yields no rows; the reader is closed
        /// in finally even if mapping a row throws.
        /// </summary>
        public List<NcmCest> ListNcmCest(NcmCest objVO)
        {
            List<NcmCest> objlist = new List<NcmCest>();
            NullableDataReader dr = null;
            try
            {
               SqlParameter[] objSqlParameter = new SqlParameter[3];
               objSqlParameter[0] = new SqlParameter("@ncm", SqlDbType.Char);
               objSqlParameter[0].Value = objVO.ncm;
               objSqlParameter[1] = new SqlParameter("@cest", SqlDbType.Char);
               objSqlParameter[1].Value = objVO.cest;
               objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
               objSqlParameter[2].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_NCM_CEST_LISTAR", objSqlParameter);

                while (dr.Read())
                {
                    objlist.Add(PopulateObjectReader(dr));

                }


            }
            catch (Exception e) { throw e; }
            finally { if (dr != null) { dr.Close(); dr.Dispose(); } }

            return objlist;
        }

        /// <summary>
        /// Each column is turned into text with ToString before it reaches the UtilitarioDBNull
        /// helpers, so the helpers receive a string rather than the raw column value. fk_adm_cli
        /// goes through DBNullInt1 as that text, and cest and cod_cest both come from the same cest
        /// column.
        /// </summary>
        private NcmCest PopulateObjectReader(NullableDataReader dr)
        {
            return new NcmCest
            {
                ncm = UtilitarioDBNull.Instance.DBNullString(dr["ncm"].ToString()),
                cest = UtilitarioDBNull.Instance.DBNullString(dr["cest"].ToString()),
                cod_cest = UtilitarioDBNull.Instance.DBNullString(dr["cest"].ToString()),
                fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"].ToString())

            };
        }

        /// <summary>
        /// Runs PR_NCM_CEST_ATUALIZA with an empty parameter array and ignores its scalar result,
        /// so a caller learns of a failure only through a thrown exception.
        /// </summary>
        public void AtualizaCestNCM()
        {
            try
            {
                // This fills the shared field rather than a local, so it replaces whatever array
                // another method last stored there.
                objSqlParameter = new SqlParameter[0];

                object objResultado = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NCM_CEST_ATUALIZA", objSqlParameter);
            }
            catch (Exception e) { throw e; }
            
        }

        /// <summary>
        /// Fills a DataSet from PR_NCM_CEST_LISTAR, sending each null filter as DBNull.Value so
        /// that the procedure receives SQL NULL for it.
        /// </summary>
        public DataSet ObterDS(NcmCest objVO)
        {
            DataSet objDS = new DataSet();
            string strConexao = DataConexao.Instance.StrConnectionString;
            try
            {
                // The using blocks release the connection, command and adapter on exit, including
                // when Fill throws.
                using (SqlConnection objConnection = new SqlConnection(strConexao))
                {
                    using (SqlCommand objCmd = new SqlCommand("PR_NCM_CEST_LISTAR", objConnection))
                    {

                        objCmd.CommandType = CommandType.StoredProcedure;


                        using (SqlDataAdapter objAd = new SqlDataAdapter())
                        {
                            objAd.SelectCommand = objCmd;

                            if (objVO.ncm != null)
                                objAd.SelectCommand.Parameters.AddWithValue("@ncm", objVO.ncm);
                            else
                                objAd.SelectCommand.Parameters.AddWithValue("@ncm", DBNull.Value);

                            if (objVO.cest != null)
                                objAd.SelectCommand.Parameters.AddWithValue("@cest", objVO.cest);
                            else
                                objAd.SelectCommand.Parameters.AddWithValue("@cest", DBNull.Value);

                            if (objVO.fk_adm_cli != null)
                                objAd.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                objAd.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);


                            objAd.Fill(objDS);

                        }

                    }
                }
            }
            catch (Exception e) { throw e; }

            return objDS;
        }

    }
}
