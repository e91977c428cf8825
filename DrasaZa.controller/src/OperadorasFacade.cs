/*
 * Lists operators. ListOperadora runs PR_OPERADORAS_LISTA with an empty parameter array, so no
 * filter values are sent, and PopulateObjectReader maps each row's operator code and bandeira
 * description into an Operadora. The reader is closed and disposed in a finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DrasaZa.data;
using System.Data.SqlClient;
using DrasaZa.business;


namespace DrasaZa.controller
{
    public class OperadorasFacade
    {
        private static readonly OperadorasFacade objOperadorasFacade = new OperadorasFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        private OperadorasFacade()
        {
        }

        public static OperadorasFacade Instance
        {
            get
            {
                return objOperadorasFacade;
            }
        }

        /// <summary>
        /// Returns an empty list when the procedure yields no rows. Failures are rethrown after the
        /// reader, if one was obtained, has been closed.
        /// </summary>
        public List<Operadora> ListOperadora(Operadora objVO)
        {
            List<Operadora> objListOperadora = new List<Operadora>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[0];
               
                dr = DataExecuteNullableReader.Instance
                         .ExecuteReader(CommandType.StoredProcedure, "PR_OPERADORAS_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    objListOperadora.Add(PopulateObjectReader(dr));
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

            return objListOperadora;

        }


        /// <summary>
        /// Both columns are read unguarded, so a result set without cod_operadora or desc_bandeira
        /// makes the whole listing throw.
        /// </summary>
        private Operadora PopulateObjectReader(NullableDataReader dr)
        {
            Operadora objOperadora = new Operadora();
            objOperadora.cod_operadora = UtilitarioDBNull.Instance.DBNullInt(dr["cod_operadora"]);
            objOperadora.desc_bandeira = UtilitarioDBNull.Instance.DBNullString(dr["desc_bandeira"]);

            return objOperadora;

        }

    }
}
