/*
 * Lists, saves and deletes Medida records (id, tamanho, fk_adm_cli) through stored procedures, and
 * can also return the listing as a DataSet. ListMedida and ObterDS both call PR_MEDIDA_LISTAR. The
 * first maps rows to Medida objects through PopulateObjectReader; the second fills a DataSet over
 * a connection it opens and disposes itself. SalvarMedida and ExcluirMedida run PR_MEDIDA_SALVAR
 * and PR_MEDIDA_EXCLUIR through DataExecuteScalar, on a connection obtained from DataConexao.
 * Every caller shares the single Instance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class MedidaFacade
    {
        #region Singleton
        private static readonly MedidaFacade objMedidaFacade = new MedidaFacade();
        #endregion

        /// <summary>
        /// Used by SalvarMedida and ExcluirMedida on the one shared instance. Each of those calls
        /// replaces the array before passing it on.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;


        private MedidaFacade()
        {
        }


        public static MedidaFacade Instance
        {
            get { return objMedidaFacade; }
        }

        /// <summary>
        /// Sends id, tamanho and fk_adm_cli as typed parameters and returns one Medida per row, or
        /// an empty list when none match. The locals declared here hide the same-named fields, so
        /// this method never touches the shared parameter array.
        /// </summary>
        public List<Medida> ListMedida(Medida objVO)
        {
            List<Medida> colListVO = new List<Medida>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {

                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@tamanho", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.tamanho;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_MEDIDA_LISTAR", objSqlParameter);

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
                // Runs whether the loop finished or threw. dr is still null only when
                // ExecuteReader itself failed, and in that case there is nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return colListVO;

        }


        /// <summary>
        /// Reads only the current row. id goes through DBNullInt and fk_adm_cli through DBNullInt1,
        /// and tamanho is converted by DBNullString.
        /// </summary>
        private Medida PopulateObjectReader(NullableDataReader dr)
        {
            Medida objVO = new Medida();
            objVO.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            objVO.tamanho = UtilitarioDBNull.Instance.DBNullString(dr["tamanho"]);
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            return objVO;
        }




        /// <summary>
        /// Sends all three fields to PR_MEDIDA_SALVAR and returns the scalar the call yields as a
        /// string. When DataExecuteScalar returns null, the method returns null.
        /// </summary>
        public string SalvarMedida(Medida objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@tamanho", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.tamanho;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;
                object retVal = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_MEDIDA_SALVAR", objSqlParameter);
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
        /// Deletes by id together with fk_adm_cli. The method returns true whenever
        /// PR_MEDIDA_EXCLUIR runs without throwing, whatever scalar it gives back, because retVal
        /// is never examined.
        /// </summary>
        public bool ExcluirMedida(Medida objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;
                Object retVal = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_MEDIDA_EXCLUIR", objSqlParameter);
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
        /// <param name="objVO">objvo de medida</param>
        public DataSet ObterDS(Medida objVO)
        {
            DataSet ds = new DataSet();
            String connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_MEDIDA_LISTAR", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // Each property that is null is sent as DBNull.Value. Parameters are
                            // bound by name, so the order here differs from ListMedida with no
                            // effect on the stored procedure call.
                            if (objVO.fk_adm_cli != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            if (objVO.id != null)
                                da.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);

                            if (objVO.tamanho != null)
                                da.SelectCommand.Parameters.AddWithValue("@tamanho", objVO.tamanho);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@tamanho", DBNull.Value);

                            // Fill opens and closes the connection on its own. The result is
                            // returned even when it holds no rows.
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
