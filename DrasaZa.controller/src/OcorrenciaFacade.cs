/*
 * Lists occurrence records. ListOcorrencias puts the occurrence code and description from the
 * filter object into parameters, runs PR_OCORRENCIA_LISTA through DataExecuteNullableReader, and
 * PopulateObjectReader maps every row into an Ocorrencias. Once a reader has been obtained, it is
 * closed and disposed in a finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DrasaZa.data;
using System.Data.SqlClient;
using DrasaZa.business;



namespace DrasaZa.controller
{
    public class OcorrenciaFacade
    {
        private static readonly OcorrenciaFacade objOcorrenciaFacade = new OcorrenciaFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        private OcorrenciaFacade()
        {         }

        public static OcorrenciaFacade Instance
        {
            get { return objOcorrenciaFacade; }
        }

        /// <summary>
        /// Returns an empty list when no row matches. Any error is rethrown after the reader has
        /// been released.
        /// </summary>
        public List<Ocorrencias> ListOcorrencias(Ocorrencias objVO)
        {

            List<Ocorrencias> objListOcorrencias = new List<Ocorrencias>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@cod_ocorrencia", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_ocorrencia;

                // The description goes as VarChar with no size set, so the parameter length is
                // taken from the value assigned.
                objSqlParameter[1] = new SqlParameter("@desc_ocorrencia", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.desc_ocorrencia;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_OCORRENCIA_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    objListOcorrencias.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return objListOcorrencias;

        }


        /// <summary>
        /// Copies only the code and description columns from the current row. Neither read is
        /// guarded, so both columns must be present in the result set.
        /// </summary>
        private Ocorrencias PopulateObjectReader(NullableDataReader dr)
        {
            Ocorrencias objOcorrencias = new Ocorrencias();
            objOcorrencias.cod_ocorrencia = UtilitarioDBNull.Instance.DBNullInt(dr["cod_ocorrencia"]);
            objOcorrencias.desc_ocorrencia = UtilitarioDBNull.Instance.DBNullString(dr["desc_ocorrencia"]);

            return objOcorrencias;
        }



    }
}
